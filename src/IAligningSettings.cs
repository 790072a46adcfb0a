/*
 * Read-only tuning values for the stigmator step, all exposed as getters, with change notification
 * through INotifyPropertyChanged.
 */
namespace Plugin.SEM.Interfaces
{
	using System.ComponentModel;


	public interface IAligningSettings : INotifyPropertyChanged
	{
		bool Stigmator_SuppressOutZooming { get; }
		double Stigmator_PercentualToleranceToAvoidOutZooming { get; }
		double Stigmator_PercentualImprovementToNextRunTry { get; }
		bool Stigmator_DoSampling { get; }
		int Stigmator_SamplingResolution { get; }
	}
}
