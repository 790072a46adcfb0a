using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows;
using Maps.Plugins.Interfaces;
using SAL = Rendario.Applications.SAL;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Plugin.SEM.Datastructures.Enums;
using Rendario.Applications.SAL.Alignments;
using Rendario.Applications.SAL.InstrumentServices;
using EventArgs = Plugin.SEM.Interfaces.EventArgs;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Manager of SPPSPGABLAB.
    /// Used as interface between Perseus and specific microscope controls
    /// Works as operator for all microscope operations required during job
    /// There are ochestrator services for each of microscope part (like stage,
    /// imaging, etc.)
    /// </summary>
    public interface ISemMicroscopeManager : ISemManager, IPluginInteroperability, ISemScanRotation
    {
        /// <summary>
        /// Raised when scan resolution is changed
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<SAL.ScanResolution>> ScanResolutionChanged;

        /// <summary>
        /// Raised when high voltage is changed
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<Voltage>> HighVoltageChanges;

        /// <summary>
        /// Raised when scan interlacing is changed
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<int>> ScanInterlacingChanged;

        /// <summary>
        /// Raised whenever there is call to line integration
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<int>> LineIntegrationChanged;

        /// <summary>
        /// Raised when dwell time is changed
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<Time>> DwellTimeChanged;

        /// <summary>
        /// Raised when HFW is changed
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<Length>> BeamHfwChanged;

        /// <summary>
        /// Raised when working distance is changed
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<Length>> WorkingDistanceChanged;

        /// <summary>
        /// Raised after change of scan rotation
        /// </summary>
        event EventHandler<EventArgs.BeamPropertyChangedEventArgs<Angle>> ScanRotationChanged;

        /// <summary>
        /// Raised when dwell time limits are changed
        /// </summary>
        event EventHandler<EventArgs.LimitsChangeEventArgs<Time>> DwellTimeLimitsChanged;

        /// <summary>
        /// Raised when working distance limits are changed
        /// </summary>
        event EventHandler<EventArgs.LimitsChangeEventArgs<Length>> WorkingDistanceLimitsChanged;

        /// <summary>
        /// Raised when hfw limits are changed
        /// </summary>
        event EventHandler<EventArgs.LimitsChangeEventArgs<Length>> HfwLimitsChanged;

        /// <summary>
        /// Raised after change of line integration limits
        /// </summary>
        event EventHandler<EventArgs.LimitsChangeEventArgs<int>> LineIntegrationLimitsChanged;

        /// <summary>
        /// Raised when scan interlace limits are changed
        /// </summary>
        event EventHandler<EventArgs.LimitsChangeEventArgs<int>> ScanInterlacingLimitsChanged;

        /// <summary>
        /// Raised when high voltage limits are changed
        /// </summary>
        event EventHandler<EventArgs.LimitsChangeEventArgs<Voltage>> HighVoltageLimitsChanged;

        /// <summary>
        /// Raised when the available stage axes have changed.
        /// </summary>
        event EventHandler AvailableAxesChanged;

        /// <summary>
        /// Raised when beam used for imaging is changed
        /// </summary>
        event EventHandler CurrentBeamTypeChanged;

        /// <summary>
        /// Raised when vacuum mode is changed
        /// </summary>
        event EventHandler VacuumModeChanged;

        /// <summary>
        /// Raised when there is change in available e-beam in the SEM (e.g. different e-gun installed)
        /// </summary>
        event EventHandler AvailableElectronBeamModesChanged;

        /// <summary>
        /// Beam used when none is chosen, compared with the settable CurrentBeamType.
        /// </summary>
        BeamType DefaultBeamType { get; }

        /// <summary>
        /// Current beam used for imaging
        /// </summary>
        BeamType CurrentBeamType { get; set; }

        /// <summary>
        /// Stage orchestrator service
        /// </summary>
        IStage Stage { get; }

        /// <summary>
        /// Imaging puppeteer service
        /// </summary>
        IImaging Imaging { get; }

        /// <summary>
        /// Slicer orchestrator service
        /// </summary>
        ISlicer Slicer { get; }

        /// <summary>
        /// Vacuum chamber orchestrator service
        /// </summary>
        IVacuumChamber VacuumChamber { get; }

        /// <summary>
        /// Orchestrator for ions imaging and milling
        /// </summary>
        IAcquisition Acquisition { get; }

        /// <summary>
        /// Post-action service, exposed beside the other services.
        /// </summary>
        IPostActions PostActions { get; }

        /// <summary>
        /// Gets the SAL microscope instance.
        /// </summary>
        SAL.IMicroscope SalMicroscope { get; }

        /// <summary>
        /// Gets the SAL connection instance.
        /// </summary>
        SAL.IConnection SalConnection { get; }

        /// <summary>
        /// Gets flag that says if scope has infrared beam available
        /// </summary>
        bool InfraredBeamAvailable { get; }

        /// <summary>
        /// Translator for detector names.
        /// </summary>
        IDetectorNameTranslator DetectorNameTranslator { get; }

        /// <summary>
        /// Current scan rotation calibration offset, exposed as a service object.
        /// </summary>
        ICurrentScanRotationCalibrationOffset CurrentScanRotationCalibrationOffset { get; }

        /// <summary>
        /// Buffered scater-based HFW real vs imagejob correction multiplier for different microscopes
        /// 
        /// Though it's highly undesireable, due to lack of time, it seemed to be the working solution in 1 week.
        /// </summary>
        void SetHfwCorrectionMultiplier(BeamType beam, double multiplier);
        /// <summary>
        /// Multipliers are kept per beam, so each beam must be set and cleared on its own.
        /// </summary>
        double GetHfwCorrectionMultiplier(BeamType beam);
        /// <summary>
        /// Clears the stored multiplier for one beam only.
        /// </summary>
        void ClearHfwCorrectionMultiplier(BeamType beam);

        /// <summary>
        /// Reports whether the navigation camera is available.
        /// </summary>
        bool NavCamAvailable { get; }

        /// <summary>
        /// Gets the vacuum mode (high vac/low vac).
        /// </summary>
        /// <returns>Vacuum mode or exception if call to SAL is not successful.</returns>
        VacuumMode GetVacuumMode();

        /// <summary>
        /// Throws exception if attempt to retreive parameter of unavailable beam is detected
        /// </summary>
        void ThrowIfBeamNotAvailable(BeamType beamType);

        /// <summary>
        /// Checks whether microscope is in connected and connection is reserved.
        /// </summary>
        /// <returns>True if microscope is connected, false otherwise.</returns>
        bool CheckMicroscopeConnection();

        /// <summary>
        /// Returns all available currents in uA
        /// </summary>
        /// <returns>Currents</returns>
        List<double> GetCurrentlyAvailableCurrents(BeamType beamType);
        /// <summary>
        /// Unlike GetCurrentlyAvailableCurrents, takes a high voltage, so currents can be listed
        /// for a voltage other than the present one.
        /// </summary>
        List<double> GetAvailableCurrents(BeamType beamType, Voltage highVoltage);

        /// <summary>
        /// Returns high voltages in kV
        /// </summary>
        /// <returns>High voltages</returns>
        List<double> GetCurrentlyAvailableVoltages(BeamType beamType);

        /// <summary>
        /// Queries the list of currently available scan resolutions from the
        /// current underlying microscope.
        /// </summary>
        /// <returns>Collection of scan resolutions</returns>
        List<SAL.ScanResolution> GetCurrentlyAvailableResolutions(BeamType beamType);

        /// <summary>
        /// Electron beam modes only; AvailableElectronBeamModesChanged signals when this list
        /// changes.
        /// </summary>
        IBeamModes GetAvailableElectronBeamModes();

        /// <summary>
        /// Returns the mode currently active.
        /// </summary>
        IBeamModeDescription GetCurrentElectronBeamMode();

        /// <summary>
        /// Check a mode before SetElectronOpticalUsecase to avoid asking for a mode the column
        /// lacks.
        /// </summary>
        bool IsElectronBeamModeAvailable(SAL.BeamMode beamMode);

        /// <summary>
        /// Returns beams that are enabled and working on SEM, depending on instrument
        /// (not depending on setting of XT UI window ion column)
        /// </summary>
        ReadOnlyCollection<BeamType> AvailableBeams { get; }

        /// <summary>
        /// Read current HFW
        /// </summary>
        /// <returns>HFW length instance</returns>
        Length GetHfw(BeamType beamType);

        /// <summary>
        /// Field of view of the given beam as a host rectangle type.
        /// </summary>
        Rendario.Applications.Perseus.Base.Types.FovRectangle GetCurrentFov(BeamType beamType);

        /// <summary>
        /// Get information if scan rotation is available
        /// </summary>
        /// <returns>if scan rotation is available</returns>
        bool GetScanRotationAvailable(BeamType beamType);

        /// <summary>
        /// Two overloads: a unit-typed Current, or a raw double in amperes per the parameter name.
        /// </summary>
        void SetBeamCurrent(BeamType beamType, Current current);
        void SetBeamCurrent(BeamType beamType, double BeamCurrent_A);
        /// <summary>
        /// Spot value computed for a target current on the given beam.
        /// </summary>
        double ComputeSpotFromBeamCurrent(BeamType beamType, double targetBeamCurrentValue);
        /// <summary>
        /// Selects the electron optical mode by SAL beam mode.
        /// </summary>
        void SetElectronOpticalUsecase(SAL.BeamMode mode);
        /// <summary>
        /// Limits for the high voltage of the given beam.
        /// </summary>
        SAL.Limits<Voltage> GetBeamHighVoltageLimits(BeamType beamType);

        /// <summary>
        /// Controllable can differ from GetScanRotationAvailable; check it before calling
        /// SetScanRotationDeg.
        /// </summary>
        bool GetScanRotationControllable(BeamType beamType);
        /// <summary>
        /// Read current scan rotation
        /// </summary>
        /// <returns>scan rotation in degrees</returns>
        /// 
        double GetScanRotationDeg(BeamType beamType);
        /// <summary>
        /// Angle in degrees, matching GetScanRotationDeg.
        /// </summary>
        void SetScanRotationDeg(BeamType beamType, double angle);

        /// <summary>
        /// Read current working distance
        /// </summary>
        /// <returns>Working distance length instance</returns>
        Length GetWorkingDistance(BeamType beamType);

        /// <summary>
        /// Reference working distance, distinct from the current one from GetWorkingDistance.
        /// </summary>
        Length GetWorkingDistanceReference(BeamType beamType);

        /// <summary>
        /// Set new working distance and optionaly wait some time after that to settle
        /// </summary>
        /// <param name="beamType">beam that will be used for change</param>
        /// <param name="workingDistance">new working distance value</param>
        /// <param name="useSettleTime">if true, wait some time for working distance to settle</param>
        /// <returns></returns>
        bool SetWorkingDistance(BeamType beamType, Length workingDistance, bool useSettleTime = true);

        /// <summary>
        /// Read minimal and maximal values of working distance
        /// </summary>
        /// <param name="beamType">beam for retrieving working distance limits</param>
        /// <returns>working distance limits</returns>
        SAL.Limits<Length> GetWorkingDistanceLimits(BeamType beamType);
        /// <summary>
        /// Set new HFW
        /// </summary>
        /// <param name="beamType">beam that will be used for change</param>
        /// <param name="hfw">new HFW value</param>
        /// <param name="useSettleTime">if true, wait some time for working distance to settle</param>
        /// <returns>true if success, false if failure or not valid</returns>
        bool SetHfw(BeamType beamType, Length hfw, bool useSettleTime = false);

        /// <summary>
        /// Read HFW limits
        /// </summary>
        /// <param name="beamType">beam for retrieving HFW limits</param>
        /// <returns>HFW limits</returns>
        SAL.Limits<Length> GetHfwLimits(BeamType beamType);

        /// <summary>
        /// Read current beam current
        /// </summary>
        /// <returns>Beam current value in micro amps</returns>
        double GetBeamCurrent(BeamType beamType);

        /// <summary>
        /// Read current beam high voltage
        /// </summary>
        /// <returns>Beam high voltage in kilovolts</returns>
        double GetBeamHighVoltage(BeamType beamType);

        /// <summary>
        /// Read beam stigmation parameters
        /// </summary>
        /// <returns>Beam stigmation parameters</returns>
        System.Windows.Point GetBeamStigmation(BeamType beamType);
        /// <summary>
        /// Getter returns a WPF Point while the setter takes a voltage-typed point, so values do
        /// not round-trip without conversion.
        /// </summary>
        void SetBeamStigmation(BeamType beamType, Point<Voltage> value);

        /// <summary>
        /// Read current lens mode from the microscope.
        /// </summary>
        /// <returns>Lens mode if available, otherwise null</returns>
        SAL.ElectronBeamLensMode? GetElectronLensMode();

        /// <summary>
        /// The first argument is named offset although the method adjusts gain.
        /// </summary>
        void AdjustGain(double offset, BeamType beamType);

        /// <summary>
        /// Gets flag that says are any axes available.
        /// </summary>
        SAL.StageAxisMask AvailableAxes { get; }
        /// <summary>
        /// Capability flags of the connected instrument.
        /// </summary>
        bool IsVolumeScope { get; }
        bool IsMultiEnergyAvailable { get; }

        /// <summary>
        /// Reduced area location is set and read per beam.
        /// </summary>
        void SetReducedAreaLocation(BeamType beamType, IReducedAreaLoc reducedAreaLocation);
        IReducedAreaLoc GetReducedAreaLocation(BeamType beamType);

        /// <summary>
        /// Returns the electron optics alignment object.
        /// </summary>
        IElectronOpticsAlignment GetElectronAlignments();

        /// <summary>
        /// Overloads take a typed Voltage or a raw double.
        /// </summary>
        void SetBeamHighVoltage(BeamType beamType, Voltage beamHighVoltage);
        void SetBeamHighVoltage(BeamType beamType, double beamHighVoltage);

        /// <summary>
        /// Get a reference to SAL instrument info
        /// </summary>
        /// <returns>Reference to instrument info</returns>
        IInstrumentInfo GetInstrumentInfo();

        /// <summary>
        /// quadIndex selects a detector quadrant; valid range depends on the detector.
        /// </summary>
        double GetGain(BeamType beamType, int quadIndex);
        double GetOffset(BeamType beamType, int quadIndex);

        /// <summary>
        /// IsBeamOn and TurnBeam act per beam; deceleration applies only to the electron beam.
        /// </summary>
        bool IsBeamOn(BeamType beamType);
        void TurnBeam(BeamType beamType, bool on);
        void TurnElectronBeamDeceleration(bool on);
        /// <summary>
        /// Tells whether a detector type is usually paired with beam deceleration.
        /// </summary>
        bool IsDetectorUsuallyUsedWithBeamDeceleration(SAL.DetectorType detectorType);

        /// <summary>
        /// Column type of the electron beam.
        /// </summary>
        Enums.ElectronColumnType ElectronColumnType { get; }

        /// <summary>
        /// Maps a requested tile resolution to the closest resolution supported for that beam.
        /// </summary>
        SAL.ScanResolution FindNearestResolution(SAL.ScanResolution tileResolution, BeamType beamType);

        /// <summary>
        /// Performes snapshot acquistion and returns the stored image filepath.
        /// Added ability to check the snapshot before adding it to reports.
        /// </summary>
        /// <param name="reducedAreaCenter">New origin of reduced area. Any value that causes reduced area out of scanning resolution is invalid.</param>
        /// <param name="resolution">Image resolution.</param>
        /// <param name="reducedAreaResolution">Reduced cans resolution. Any value that causes reduced area out of scanning resolution is invalid.</param>
        /// <param name="dwellTime">Dwell time.</param>
        /// <returns>Filepath of the stored image.</returns>
        string GrabReducedAreaImage(
            System.Windows.Point reducedAreaCenter,
            System.Drawing.Size resolution,
            System.Drawing.Size reducedAreaResolution,
            TimeSpan dwellTime
        );
    }
}
