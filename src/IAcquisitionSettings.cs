using System;
using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Acquisition options; changes are reported through PropertyChanged.
    /// </summary>
    public interface IAcquisitionSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Enables or disables the performance of degaussing during focus acquisitions.
        /// </summary>
        bool FocusUseDegauss { get; set; }

        /// <summary>
        /// The threshold above which a tile acquisition time counts as critical, paired with the
        /// warning flag below.
        /// </summary>
        TimeSpan CriticalTileAcquisitionTime { get; set; }
        bool DisplayCriticalAcquisitionTimeWarning { get; set; }

        /// <summary>
        /// Wait in milliseconds after a move.
        /// </summary>
        int SettlingTime_ms { get; set; }

        /// <summary>
        /// Extra time to wait after moving after optical slicing
        /// </summary>
        int DelayAfterOpticalSlicing_ms { get; }
   
        /// <summary>
        /// Read-only here; resolution filtering is set elsewhere.
        /// </summary>
        bool FilterSquareResolutions { get; }

        bool EnableOversizedResolutions { get; }
   
        /// <summary>
        /// Specifies if the acquired images are to be kept through plugin data
        /// </summary>
        bool KeepAcquiredImagesInPluginData { get; }

    }
}
