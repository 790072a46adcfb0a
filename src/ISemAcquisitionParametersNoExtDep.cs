/*
 * The base set of SEM acquisition parameters that ISemAcquisitionParameters extends: job and
 * acquisition type, dwell, line integration and interlacing, version info, reduced area,
 * processing and focus settings, and flags for debris analysis use, selection and acquisition
 * order.
 */
namespace Plugin.SEM.Interfaces
{
	using System.ComponentModel;

	using Plugin.SEM.Interfaces.Enums;


	public interface ISemAcquisitionParametersNoExtDep : INotifyPropertyChanged
	{
		#region Properties
		JobType CurrentJobType { get; set; }

		/// <summary>
		/// Read-only, unlike CurrentJobType.
		/// </summary>
		AcquisitionType AcquisitionType { get; }

		double DwellTime { get; set; }
		uint LineIntegration { get; set; }
		uint ScanInterlacing { get; set; }
		IVsAcquisitionParametersNoExtDep VsAcquisitionParameters { get; }
		ISemMeaSettingsCheckableNoExtDep MeaSettings { get; }
		IVersionInfo VersionInfo { get; }
		IReducedAreaParameters ReducedAreaParameters { get; }
		IProcessingParameters ProcessingParameters { get; }

		bool IsUsedInDebrisAnalysis { get; set; }
		bool IsSelectedForAcquisition { get; set; }
		int OrderInAcquisition { get; set; }

		IFocusSettings FocusSettings { get; }
		/// <summary>
		/// Read-only flag, so whether this is a Maps tileset is reported rather than set here.
		/// </summary>
		bool IsMapsTileset { get; }
		#endregion Properties
	}
}
