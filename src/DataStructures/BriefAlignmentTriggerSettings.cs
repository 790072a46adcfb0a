namespace Plugin.SEM.Interfaces.DataStructures
{
    /// <summary>
    /// Settings that decide when a brief alignment runs.
    /// </summary>
    public class BriefAlignmentTriggerSettings
    {
    }
}
