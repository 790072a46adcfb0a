/*
 * Processing settings, mostly read-only: slice tolerance, live tracker size and filters,
 * thumbnails, file extension, denoising, background correction, iteration limits, canvas border
 * and a debug flag. The four flags in the nested region can be changed at run time.
 */
namespace Plugin.SEM.Interfaces
{
	using System.ComponentModel;


	public interface IProcessingSettings : INotifyPropertyChanged
	{
		#region Properties
		bool TolerateMissingSlices { get; }
		int LiveTrackerMaxResultWidth { get; }
		double LiveTrackerMedianRadius { get; }
		double LiveTrackerGaussStDev { get; }
		bool CreateThumbnails { get; }
		int ThumbnailsWidth { get; }
		string FileExtension { get; }
		int DenoisingMedianRadius { get; }
		bool BackgroundCorrectionOn { get; }
		int IterationMaximum { get; }
		int IterationInGpu { get; }
		/// <summary>
		/// A percentage.
		/// </summary>
		double CanvasBorderSizePercent { get; }
		bool DebugHybridWriter { get; }

		#region Runtime-settable settings
		bool AmiraPrecomputeEnabled { get; set; }
		bool SuspendProcessingWhenManualStop { get; set; }
		bool GenerateAmiraInfoFiles { get; set; }
		bool LiveTrackerEnabled { get; set; }
		#endregion
		#endregion Properties
	}
}
