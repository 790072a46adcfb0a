/*
 * An enumerable set of beam mode descriptions with one combined description and a membership test
 * by BeamMode.
 */
using System.Collections.Generic;
using Rendario.Applications.SAL;


namespace Plugin.SEM.Interfaces
{
	public interface IBeamModes : IEnumerable<IBeamModeDescription>
	{
		string Description { get; }
		bool Contains(BeamMode beamMode);
	}
}
