using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugins.Interfaces;
using System;
using System.Windows.Media.Media3D;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// Stage interface for the Perseus SEM. Has a stage-to-mechanical coordinate
    /// transfrom available for the SAL stage objects backlash and positional
    /// correction. Also utilizes the core Perseus stage system which also allows
    /// for coordinated stage and beam movements. Integrates the concept of "tilt
    /// corrected coordinates" which add to the core coordinate systems (microscope
    /// v hardware) the contexts of "design" and "stage tilted". Generally all user
    /// interactions should happen in the design context, but can be placed in any
    /// context available for that coordinate system.
    /// </summary>
    public interface ISemStage
    {
        /// <summary>
        /// Add a stage lock
        /// </summary>
        /// <param name="stageLock"></param>
        void AddStageLock(ISemStageLock stageLock);

        /// <summary>
        /// Add stage position constraint to all field movements
        /// </summary>
        /// <param name="constraint">interface provide callback to manipulate end positins</param>
        void AddPositionConstraint(ISemPositionConstraint constraint);

        /// <summary>
        /// Returns whether it is permitted to restore sample plane or not
        /// </summary>
        bool CanRestoreSamplePlane { get; }

        /// <summary>
        /// Convert the given mechanical position to a stage position
        /// </summary>
        /// <param name="stagePos"></param>
        /// <returns>position in stage coordinate system</returns>
        Position MechanicalToStage(Position stagePos);

        /// <summary>
        /// Clear the set offsets
        /// </summary>
        void ClearMechanicalPositionCorrection();

        /// <summary>
        /// Stage position in mechanical coordinates.
        /// </summary>
        Position CurrentMechanicalPosition { get; }

        /// <summary>
        /// Event raised whenever the current mechanical position changes
        /// </summary>
        event EventHandler<StagePositionChangedEventArgs> CurrentMechanicalPositionChanged;

        /// <summary>
        /// Added for multibeam optimization. Currently unused
        /// </summary>
        Length EucentricWD { get; }

        /// <summary>
        /// Retrieve the current mechanical to stage transform as a Matrix3D. Should
        /// be animatable to the RenderTransform dependency property of a WPF object.
        /// </summary>
        Matrix3D StageToMechanicalMatrix { get; }

        /// <summary>
        /// provide calculated stage position given stage history
        /// </summary>
        ISemStageCalculator StageCalculator { get; }

        /// <summary>
        /// Returns whether the interface is locked or not
        /// </summary>
        bool IsLocked { get; }

        /// <summary>
        /// Text for the user while the stage is locked.
        /// </summary>
        string LockedMessage { get; }

        /// <summary>
        /// Raised when the IsLocked property has changed
        /// </summary>
        event EventHandler IsLockedChanged;

        /// <summary>
        /// Get the current mechanical stage position offsets.
        /// </summary>
        /// <param name="x">lenght in x</param>
        /// <param name="y">lenght in y</param>
        void GetMechanicalPositionCorrection(out Length x, out Length y);

        /// <summary>
        /// Convert the given stage position to a mechanical position
        /// </summary>
        /// <param name="samplePos">stage position</param>
        /// <returns>mechanical position</returns>
        Position StageToMechanical(Position samplePos);

        /// <summary>
        /// Get the WD for the given beam
        /// </summary>
        /// <param name="beam"></param>
        /// <returns></returns>
        Length GetWD(SemBeamType beam);

        /// <summary>
        /// Whether or not the plane is not identity and tracks with mechanical.
        /// </summary>
        bool IsSamplePlaneSet { get; }

        /// <summary>
        /// Moves the stage to the given position. Should offload to an async task.
        /// </summary>
        /// <param name="key">key associated with the movement for future reference</param>
        /// <param name="position">mechanical position</param>
        void MoveToMechanical(object key, Position position);

        /// <summary>
        /// Asyncronously moves stage to mechanical position
        /// </summary>
        /// <param name="key">key associated with the movement for future reference</param>
        /// <param name="position">mechanical position</param>
        void MoveToMechanicalAsync(object key, Position position);

        /// <summary>
        /// Move by the following values in the current stage plane context
        /// </summary>
        /// <param name="key">key associated with the movement for future reference</param>
        /// <param name="movement">move by movement</param>
        void MoveByInWorld(object key, Position movement);

        /// <summary>
        /// Event raised when SetSamplePlane method is called
        /// </summary>
        event EventHandler<SamplePlaneChangedEventArgs> SamplePlaneChanged;

        /// <summary>
        /// Event raised when the sample plane is altered, incatively, by the
        /// StageCalculations plugin, for coincidence calculation purposes
        /// </summary>
        event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<bool>> CanRestoreSamplePlaneChanged;

        /// <summary>
        /// Restore the sample plane after having unset it (using UnsetSamplePlane)
        /// </summary>
        void RestoreSamplePlane();

        /// <summary>
        /// Remove a position movement constraint
        /// </summary>
        void RemovePositionConstraint(ISemPositionConstraint constraint);

        /// <summary>
        /// Remove a stage lock
        /// </summary>
        /// <param name="stageLock"></param>
        void RemoveStageLock(ISemStageLock stageLock);

        /// <summary>
        /// Sets the stage coordinate system to be tilted by the current stage tilt
        /// </summary>
        void SetSamplePlane();

        /// <summary>
        /// Sets the stage orientation to the given matrix 
        /// </summary>
        /// <param name="mechanicalToStage">in 3D</param>
        /// <param name="sampleTilt">angle with the fixed Z axis</param>
        void SetSamplePlane(Matrix3D mechanicalToStage, Angle sampleTilt);

        /// <summary>
        /// Gets the tilt angle that is the angle between the tilted sample plane
        /// and the unit Z vector
        /// </summary>
        Angle SamplePlaneTilt { get; }

        /// <summary>
        /// Set the mechanical position offsets. This should be animated/animateable to 
        /// not introduce time delays
        /// </summary>
        void SetMechanicalPositionCorrection(Length x, Length y);

        /// <summary>
        /// Set the WD of the given beam
        /// </summary>
        /// <param name="beam"></param>
        /// <param name="wd"></param>
        void SetWD(SemBeamType beam, Length wd);

        /// <summary>
        /// Unsets the sample plane
        /// </summary>
        void UnsetSamplePlane();

    }
}
