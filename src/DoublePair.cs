namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Two double values, such as an x and y correction.
    /// </summary>
    public class DoublePair
    {
    }
}
