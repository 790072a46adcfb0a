namespace Plugin.SEM.Interfaces.Enums
{
    /// <summary>
    /// Kind of acquisition the parameters describe.
    /// </summary>
    public enum AcquisitionType
    {
    }
}
