using Rendario.Applications.Perseus.Plugin.SEM.Datastructures;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Maps.Plugins.Interfaces;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Abstraction of ability to control scan rotation. Additional inteferococpe to maps scanrotation,
    /// independent on electro opt interface and type of scan rotation available
    /// </summary>
    public interface ISemScanRotation : IScanRotation
    {

        /// <summary>
        /// Scan rotation calibration is available per beam.
        /// </summary>
        bool GetScanRotationCalibrationAvailable(BeamType beamType);

        /// <summary>
        /// Offsets are stored per beam; apply and reset act on the current offset.
        /// </summary>
        void SetScanRotationCalibrationOffset(BeamType beam, Angle angle);
        Angle GetScanRotationCalibrationOffset(BeamType beam);
        void ClearScanRotationCalibrationOffset(BeamType beam);
        /// <summary>
        /// Applies the current calibration offset; ResetCurrentScanRotationCalibrationOffset undoes
        /// it.
        /// </summary>
        void ApplyCurrentScanRotationCalibrationOffset();
        void ResetCurrentScanRotationCalibrationOffset();
    }
}
