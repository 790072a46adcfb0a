/*
 * A read-only list of beam mode descriptions with a description label, adding a lookup by mode.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Rendario.Applications.SAL;

namespace Plugin.SEM.Interfaces
{
    public class BeamModes : ReadOnlyCollection<IBeamModeDescription>, IBeamModes
    {
        public string Description { get; private set; }
        public BeamModes(string description, IList<IBeamModeDescription> beamModes) : base(beamModes)
        {
            Description = description;
        }

        public bool Contains(BeamMode beamMode)
        {
            // True when any element's Mode equals beamMode; an empty collection gives false.
            return this.Any(x => x.Mode == beamMode);
        }

        /// <summary>
        /// Hides the base enumerator with one taken straight from the wrapped Items list.
        /// </summary>
        public new IEnumerator<IBeamModeDescription> GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
