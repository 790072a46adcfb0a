namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// State of the plug-in reported to the user interface.
    /// </summary>
    public enum SemPluginState
    {
    }
}
