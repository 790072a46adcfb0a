using System;
using System.ComponentModel;
using Rendario.Common.Metadata;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Parameters for a SEM surface analysis area. Like a CCD/detector area, but also containing grid and tracking data.
    /// </summary>
    public interface ISurfaceAnalysisAreaParameters : INotifyPropertyChanged
    {
        /// <summary>
        /// Scan and beam settings for one analysis area; HighVoltage and BeamCurrent are nullable
        /// so that no value can be stored.
        /// </summary>
        int BitDepth { get; set; }
        int FrameCount { get; set; }
        int LineIntegration { get; set; }
        int ScanInterlacing { get; set; }
        bool DriftCorrected { get; set; }
        double DwellTime { get; set; }
        /// <summary>
        /// Drift value that goes with DriftCorrected.
        /// </summary>
        DoublePair LongTermDriftCorrection { get; set; }
        double? HighVoltage { get; set; }
        double? BeamCurrent { get; set; }
        ISemMeaEnergyLevelSettingParameters EnergySettings { get; set; }
        Guid AreaGuid { get; set; }
        double PixelSize_NM { get; set; }
        /// <summary>
        /// Copies every value from another instance into this one, which keeps its own identity as
        /// an object.
        /// </summary>
        void CopyFrom(ISurfaceAnalysisAreaParameters other);
    }
}
