/*
 * Image processing options: denoising, registration, normalization, deconvolution and blending.
 * Processing state is kept per plane in a notifying concurrent dictionary keyed by int, and
 * methods clear, reset or consolidate that state or reset acquisition.
 */
using System.ComponentModel;
using Plugin.SEM.Datastructures;


namespace Plugin.SEM.Interfaces
{
	public interface IProcessingParameters : INotifyPropertyChanged
	{
		#region Properties
		bool Denoising { get; set; }
		/// <summary>
		/// The median strength is given on the 0 to 255 scale noted beside it.
		/// </summary>
		double DenoisingMedianStrength { get; set; }   // <0-255>
		double DenoisingGaussianBlurStDev { get; set; }

		bool Registration { get; set; }
		RegistrationTransformations RegistrationTransformType { get; set; }

		bool KeepIntermediateFolders { get; set; }

		bool PerformImageNormalization { get; set; }
		double ImageNormalizationClipping { get; set; }		// 0-1

		bool ProcessAfterAcquisition { get; set; }
		bool Deconvolution { get; set; }
		bool Blending { get; set; }
		bool PreferLessExposedPixels { get; set; }

		ValueNotifyingConcurrentDictionary<int, ISemPlaneInfo> PlaneInfos { get; }
		/// <summary>
		/// Read-only status flags, unlike the settable options above.
		/// </summary>
		bool IsProcessed { get; }
		bool HasProcessedPlanes { get; }
		bool IsBeingProcessed { get; }
		bool AmiraPrecomputeSuspended { get;  set; }
		#endregion Properties

		void Clear();
		/// <summary>
		/// alsoDeleted selects a wider reset than the default.
		/// </summary>
		void ResetProcessing(bool alsoDeleted);
		void ConsolidateProcessing();
		void ResetAcquisition();
		void CopyFrom(IProcessingParameters processingParameters);
	}
}
