/*
 * Pairs a BeamMode value with editable display text.
 */
using System.ComponentModel;
using Rendario.Applications.SAL;


namespace Plugin.SEM.Interfaces
{
	public interface IBeamModeDescription
	{
		string Description { get; set; }
		BeamMode Mode { get; set; }
	}
}
