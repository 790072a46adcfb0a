namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Version information of the plugin.
    /// </summary>
    public interface IVersionInfo
    {
        /// <summary>
        /// Minor version
        /// </summary>
        int Minor { get; }
        /// <summary>
        /// Major version
        /// </summary>
        int Major { get; }
        /// <summary>
        /// Revision number of the version
        /// </summary>
        int Revision { get; }
        /// <summary>
        /// Version string
        /// </summary>
        string Version { get; }
    }
}
