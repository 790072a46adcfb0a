using System.Collections.Generic;
using System.Collections.ObjectModel;
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Acquisition parameters that are beam specific
    /// </summary>
    public interface IAcquisition
    {
        #region Public Methods

        ///<summary>
        /// Determines whether the beam supports line integration
        ///</summary>
        bool IsLineIntegrationSupported(BeamType beamType);

        /// <summary>
        /// Queries the current value of line integration for the specified beam
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <returns>The current value of line integration for the specified beam</returns>
        int GetLineIntegration(BeamType beamType);

        /// <summary>
        /// Sets the value of line integration for the specified beam
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <param name="integration">line integration value</param>
        void SetLineIntegration(BeamType beamType, int integration);

        /// <summary>
        /// Queries the limits for line integration
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <returns>The limits for line integration</returns>
        Limits<int> GetLineIntegrationLimits(BeamType beamType);

        ///<summary>
        /// Determines whether the beam supports scan interlacing
        ///</summary>
        /// <param name="beamType"></param>
        /// <returns></returns>
        bool IsScanInterlacingSupported(BeamType beamType);

        /// <summary>
        /// Queries the current value of scan interlacing for the specified beam
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <returns>The current value of scan interlacing for the specified beam</returns>
        int GetScanInterlacing(BeamType beamType);

        /// <summary>
        /// Sets the value of scan interlacing for the specified beam
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <param name="interlace">interlace value</param>
        void SetScanInterlacing(BeamType beamType, int interlace);

        /// <summary>
        /// Queries the limits for scan interlacing
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <returns>The limits for scan interaling</returns>
        Limits<int> GetScanInterlacingLimits(BeamType beamType);

        /// <summary>
        /// Queries the current value of number of frames for the specified beam
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <returns>The current value of number of frames for the specified beam</returns>
        uint GetNumberOfFrames(BeamType beamType);

        /// <summary>
        /// Sets the value of number of frames for the specified beam
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <param name="frames">number of frames</param>
        void SetNumberOfFrames(BeamType beamType, uint frames);

        /// <summary>
        /// Gets the list of number of frames
        /// </summary>
        /// <param name="beamType">The beam</param>
        /// <returns>The list of number of frames</returns>
        IList<uint> GetNumberOfFramesList(BeamType beamType);

        /// <summary>
        /// Queries whether scan interlacing acquisition is known to be in effect.
        /// When a scan is complete, if interlacing acquisition was in use and
        /// integration is greater than zero, this boolean is true; it is
        /// otherwise false.
        /// </summary>
        bool IsScanInterlacingApplied(BeamType beamType);

        /// <summary>
        /// Queries the current scanning mode in effect for the currently selected beam.
        /// Calling this function results in a hardware read.
        /// </summary>
        /// <returns>The current scanning mode in effect.</returns>
        ScanMode GetScanningMode(BeamType beamType);

        /// <summary>
        /// Queries the current scanning resolution in effect for the specified beam.
        /// Calling this function results in a hardware read.
        /// </summary>
        /// <returns>The current setting of scanning resolution</returns>
        ScanResolution GetScanResolution(BeamType beamType);
        /// <summary>
        /// Sets the resolution of the scanning window for the specified beam
        /// </summary>
        /// <param name="beamType">The beam to whom the new scanning window resolution is to apply</param>
        /// <param name="scanResolution">new scan resolution</param>
        void SetScanResolution(BeamType beamType, ScanResolution scanResolution);

        /// <summary>
        /// Queries the current values of scanning resolutions for the specified beam
        /// </summary>
        /// <returns>The current values of available scanning resolutions</returns>
        ReadOnlyCollection<ScanResolution> GetAvailableResolutions(BeamType beamType, bool isMea);

        /// <summary>
        /// Queries the available resolutions for the specified beam for live mode.
        /// </summary>
        /// <param name="beamType"></param>
        /// <returns></returns>
        ReadOnlyCollection<ScanResolution> GetAvailableLiveResolutions(BeamType beamType);
        /// <summary>
        /// Sets the new scanning mode to be in effect for the specified beam
        /// </summary>
        /// <param name="beamType">The beam to whom the new scan mode is to apply</param>
        /// <param name="mode">The new scan mode</param>
        void SetScanningMode(BeamType beamType, ScanMode mode);
        
        /// <summary>
        /// Gets the current dwell time for the specified beam
        /// </summary>
        /// <param name="beamType"></param>
        /// <returns>The dwell time</returns>
        Time GetDwellTime(BeamType beamType);

        /// <summary>
        /// Sets the new dwell time for the specified beam
        /// </summary>
        /// <param name="beamType">The beam type</param>
        /// <param name="dwellTime"></param>
        void SetDwellTime(BeamType beamType, Time dwellTime);
        

        /// <summary>
        /// Obtains the limits on the currently specified beam's dwell time
        /// </summary>
        /// <returns>limits on the currently specified beam's dwell time</returns>
        Limits<Time> GetDwellTimeLimits(BeamType beamType);

        /// <summary>
        /// Obtain the list of valid dwell times for the specified beam
        /// </summary>
        /// <param name="beamType"></param>
        /// <returns></returns>
        ReadOnlyCollection<Time> GetDwellTimeList(BeamType beamType);

        #endregion

    }

}
