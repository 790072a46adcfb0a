namespace Plugin.SEM.Interfaces.Enums
{
    /// <summary>
    /// Kind of job a tile layer is set up for.
    /// </summary>
    public enum JobType
    {
    }
}
