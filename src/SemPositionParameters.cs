/*
 * Bundles how a position request is read: coordinate system, beam, and whether mechanical and beam
 * position corrections apply. Defaults are the raw coordinate system, an unknown beam and both
 * corrections on. The no-correction presets read a process-wide static coordinate system, so
 * SetAcquisitionCoordinateSystem must run before a preset is built for the change to show in it.
 */
using Rendario.Applications.Perseus.Base.Types;
using System.Windows.Media.Media3D;

namespace Plugin.SEM.Interfaces
{
    public class SemPositionParameters
    {
        public SemPositionParameters()
        {
            this.CoordinateSystem = Rendario.Applications.SAL.PositioningCoordinateSystem.Raw;
            this.BeamType = Rendario.Common.Metadata.BeamType.Unknown;
            this.UseMechanicalPositionCorrection = true;
            this.UseBeamPositionCorrection = true;
        }

        public static SemPositionParameters Default
        {
            get
            {
                return new SemPositionParameters();

            }
        }

        /// <summary>
        /// Each access builds a new instance, so a caller can change the result without affecting
        /// anyone else; this is what lets GetAcquisitionNoCorrection set BeamType on it directly.
        /// </summary>
        public static SemPositionParameters AcquisitionNoCorrection
        {
            get
            {
                return new SemPositionParameters
                {
                    CoordinateSystem = AcquisitionCoordinateSystem,
                    UseBeamPositionCorrection = false,
                    UseMechanicalPositionCorrection = false
                };

            }
        }

        public static SemPositionParameters GetAcquisitionNoCorrection(Rendario.Common.Metadata.BeamType beamType)
        {
            var retVal = AcquisitionNoCorrection;
            retVal.BeamType = beamType;
            return retVal;
        }

        public static void SetAcquisitionCoordinateSystem(Rendario.Applications.SAL.PositioningCoordinateSystem system)
        {
            AcquisitionCoordinateSystem = system;
        }

        /// <summary>
        /// Shared static state starting at InImage; a change affects every preset built afterwards
        /// but no instance already created.
        /// </summary>
        public static Rendario.Applications.SAL.PositioningCoordinateSystem AcquisitionCoordinateSystem { get; private set; } = Rendario.Applications.SAL.PositioningCoordinateSystem.InImage;

        public Rendario.Applications.SAL.PositioningCoordinateSystem CoordinateSystem { get; set; }

        public Rendario.Common.Metadata.BeamType BeamType { get; set; }

        public bool UseMechanicalPositionCorrection { get; set; }

        public bool UseBeamPositionCorrection { get; set; }
    }
}
