using Plugin.SEM.Interfaces.Autofunctions;
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public interface IStabilizationSettings : INotifyPropertyChanged
    {
        #region Saving testing image
        bool SaveTestingImages { get; }
        bool SendMapsDisplayCorrections { get; }
        #endregion

        #region Registeration settings
        /// <summary>
        /// Count of consecutive badly registered images tolerated; StopAfterFailedRegistration is
        /// settable so a job can change it at run time.
        /// </summary>
        int MaxNumberOfBadlyRegisteredInRow { get; }

        bool StopAfterFailedRegistration { get; set; }
        /// <summary>
        /// Shift correction tuning: stage moves below the minimum move are left to beam shift
        /// unless ShiftCorrection_UseOnlyStage is set.
        /// </summary>
        double ShiftCorrection_StageMinMove_um { get; }
        double ShiftCorrection_StagePrecision_nm { get; }
        bool ShiftCorrection_UseOnlyStage { get; }
        /// <summary>
        /// Radius within which beam shift may be used for correction, in micrometres as the suffix
        /// says.
        /// </summary>
        double ShiftCorrection_UsableBeamShiftRadius_um { get; }
        #endregion

        #region Aligning settings
        /// <summary>
        /// Thresholds used when comparing registration results; MaxInterRegistrationDifference
        /// below bounds the change between two consecutive accepted results.
        /// </summary>
        double RegistrationMethodDifferenceThreshold { get; }

        /// <summary>
        /// Maximum RegistrationConfidence-difference between two consecutive correct transformations.
        /// </summary>
        double MaxInterRegistrationDifference { get; }
        double ElasticTransformationMaxThreshold { get; }
        #endregion

        /// <summary>
        /// Number of images to compare in between two successfull registration for computing distance change.
        /// Minmum is two.
        /// </summary>
        int ImagesToTryRegisterBackwards { get; }

        /// <summary>
        /// Minimum result confidence of registration to consider it successfull.
        /// </summary>
        double MinConfidenceThreshold { get; }

        /// <summary>
        /// Both flags are settable at run time, unlike most settings here, which are read only.
        /// </summary>
        bool StabilizeToSem { get; set; }
        bool ShowPositionResetWarning { get; set; }
    }
}
