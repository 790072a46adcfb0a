/*
 * Full acquisition parameters for a SEM tileset. They join the host's acquisition parameters, the
 * base SEM parameters and the grid mask parameters. On top of these they add beam, scan
 * resolution, HFW and dwell, the tile origin, a rotation offset, and lists of autofunction
 * definitions with their selected tile lists.
 */
using Maps.Plugins.Interfaces;
using Rendario.Applications.SAL;
using Plugin.SEM.Datastructures;
using Rendario.Types;
using Rendario.Common.Metadata;
using Plugin.SEM.Datastructures.Attributes;
using Plugin.SEM.Datastructures.Enums;


namespace Plugin.SEM.Interfaces
{
	public interface ISemAcquisitionParameters : IAcquisitionParameters, ISemAcquisitionParametersNoExtDep, IGridMaskParameters
	{
		#region Properties

		ScanResolution ScanResolution { get; set; }
		BeamType BeamType { get; set; }
		Length Hfw { get; set; }
		/// <summary>
		/// Typed Dwell, which hides the base interface's double DwellTime; code that goes through
		/// ISemAcquisitionParametersNoExtDep sees the double form.
		/// </summary>
		Dwell DwellTime { get; set; }
		PointD Tile00Center { get; set; }
		Angle ScanRotationCorrectionOffset { get; set; }
		double HfwCorrectionMultiplier { get; set; }		// pokud je to 1 tak nic, ba se to useta tenhle koeficient

		bool IsFocusStackEnabled { get; }

		/// <summary>
		/// VsAcquisitionParameters, MeaSettings and ProcessingParameters redeclare base members;
		/// the first two use different types from the base versions.
		/// </summary>
		IVsAcquisitionParameters VsAcquisitionParameters { get; }

		ISemMeaSettingsCheckable MeaSettings { get; }

		INotifyingList<IAutofunctionDefinition> AutofunctionsDefinitions { get; }
		INotifyingList<ISelectedTileList> AutofunctionSelectedTilesLists { get; }

		IProcessingParameters ProcessingParameters { get; }
	   
		VacuumMode TemplateVacuumMode { [Support(true)]get; [Support(true)]set; }

		IEarlyTerminationParameters EarlyTerminationParameters { [Support(true)] get; [Support(true)] set; }
		#endregion Properties
	}
}
