namespace Plugin.SEM.Interfaces.DataStructures
{
    /// <summary>
    /// Position at which an acquisition is taken.
    /// </summary>
    public class AcquisitionPosition
    {
    }
}
