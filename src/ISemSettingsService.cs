namespace Plugin.SEM.Interfaces
{
    #region Interfaces

    /// <summary>
    /// Interface of service that provides access to apps settings.
    /// </summary>
    public interface ISemSettingsService : ISemSettingsServiceNoExtDep
    {
        /// <summary>
        /// Settings with the full typed interface, hiding the base NoExtDep Settings.
        /// </summary>
        ISemAppSettings Settings { get; }
    }
    #endregion
}
