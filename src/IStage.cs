/*
 * Extends the SEM stage contract with change events, beam shift handled per beam type, blocking
 * and asynchronous moves, and separate correction offsets for beam position and for the UI.
 * Settings and history objects are handed in through a setter instead of the constructor. It also
 * controls ZWD linking, the default coordinate system and automatic zeroing of beam shift.
 */
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.SEM.Interoperability;
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;
using Maps.Plugins.Interfaces;
using System;

namespace Plugin.SEM.Interfaces
{
    public interface IStage : ISemStage
    {
        event EventHandler IsStageMovingChanged;
        event EventHandler<StagePositionChangedEventArgs> CurrentStagePositionChanged;

        void SetStageSettingsAndHistory(ISemStageSettings stageSettings, ISemStageSettingsHistory history);
        void SetBeamShift(BeamType beamType, Pair<double> value);
        Pair<double> GetBeamShift(BeamType beamType);
        Pair<double> GetBeamShiftLimits(BeamType beamType);
        /// <summary>
        /// Declared with new, so a call through an IStage reference binds to this member and not to
        /// a same-signature member inherited from ISemStage.
        /// </summary>
        new Position GetCurrentStagePosition(SemPositionParameters positionParams);
        new void MoveTo(Position position, SemPositionParameters parameters);
        /// <summary>
        /// Unlike MoveTo, this also receives the microscope lock as an IDisposable.
        /// </summary>
        void MoveToAsync(Position position, SemPositionParameters parameters, IDisposable microscopeLock);
        bool IsStageMoving
        {
            get;
        }
        Position CurrentStagePosition
        {
            get;
        }
        void EnsureSightPosition(BeamType beamType);
        void ClearBeamPositionCorrection();
        void SetBeamPositionCorrection(Length x, Length y);
        void GetBeamPositionCorrection(out Length x, out Length y);
        void ClearUIPositionCorrections();
        void SetUIPositionCorrections(Length x, Length y);
        void UnlinkZWDIfLinked();
        void LinkZWDIfUnlinked();
        bool IsCoordinateSystemLinkAgnostic { get; }
        PositioningCoordinateSystem DefaultCoordinateSystem { get; }
        bool UseAutoZeroBeamShift { get; set; }
    }
}
