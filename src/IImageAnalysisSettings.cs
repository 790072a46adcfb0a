/*
 * Read-only switches and parameters for lateral displacement analysis: a nanometre threshold, a
 * try count, kernel radius and filter widths, a simulation flag and a maximum HFV in micrometres.
 */
namespace Plugin.SEM.Interfaces
{
	using System.ComponentModel;


	public interface IImageAnalysisSettings : INotifyPropertyChanged
	{
		#region Properties
		bool DoLateralDisplacementAnalysis { get; }
		double LD_threshold { get; }		//[NM]
		int LD_NumberOfTries { get; }
		int LD_spacialKernelRadius { get; }
		double LD_spacialFilterWidth { get; }
		double LD_rangeFilterWidth { get; }
		bool LD_simulation { get; }
		double LD_MaxHFV_um { get; }
		#endregion Properties
	}
}
