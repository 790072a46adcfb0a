using System.Collections.Generic;
using System.Collections.ObjectModel;
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;

namespace Plugin.SEM.Interfaces.DataStructures
{
    /// <summary>
    /// Extra acquisition choices: quads, reference quad, beam current or mode, and beam.
    /// </summary>
    public class OtherSettings
    {
        /// <summary>
        /// The Quads that will be laced together in a SEM composite image.
        /// Can be combined with beamcurrent, opticalusecase, etc
        /// </summary>
        public ReadOnlyCollection<Quad> Quads
        {
            get; set;
        }

        /// <summary>
        /// This is the Quad that is used for settings that are required to measure at the detector.  It 
        /// should be one of the quads ideally
        /// </summary>
        public Quad ReferenceQuad { get; set; }

        /// <summary>
        /// The beam current in micro Amps, if available.  Will override the beammode suggestion.
        /// </summary>
        public double? BeamCurrent { get; set; }

        /// <summary>
        /// The beam mode to use for acquision, if available.  Will override the beamcurrent selection.
        /// </summary>
        public BeamMode? OpticalUsecase { get; set; }

        /// <summary>
        /// Which beam will be used for the acquitition.
        /// </summary>
        public BeamType BeamType { get; set; }

        public OtherSettings()
        {
            // Starts with no quads, never null.
            Quads = new ReadOnlyCollection<Quad>(new List<Quad>());
            // Default reference quad has index 1 and no detector.
            ReferenceQuad = new Quad(1, null);
            BeamCurrent = null;
            OpticalUsecase = null;
        }
    }
}
