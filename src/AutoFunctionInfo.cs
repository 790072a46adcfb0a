namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Identifies an autofunction run whose result is kept per energy level.
    /// </summary>
    public class AutoFunctionInfo
    {
    }
}
