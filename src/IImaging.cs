namespace Plugin.SEM.Interfaces
{
	using System.Collections.Generic;

	using Rendario.Applications.Perseus.Base.Types;
	using Rendario.Applications.SAL;
	using Rendario.Applications.SAL.Imaging;

	using Plugin.SEM.Interfaces.DataStructures;
	using Plugin.SEM.Interfaces.Enums;

	using Rendario.Common.Metadata;
	using Rendario.Imaging;
	using Rendario.Types;


	/// <summary>
	/// Image grabbing and detector control per beam and per quad.
	/// </summary>
	public interface IImaging
	{
		/// <summary>
		/// Acquire image in one specific quad.
		/// </summary>
		AdornedImage GrabImage(BeamType beamType, ImageGrabSettings set, int quad);

		/// <summary>
		/// Acquire image in one specific quad.
		/// </summary>
		AdornedImage GrabImage(BeamType beamType, AqSetting a, int energyIndex, int quad, double? scanRotationDEG = null);

		/// <summary>
		/// Acquire image in one specific quad.
		/// </summary>
		AdornedImage GrabImageAdvanced(BeamType beamType, AqSetting desiredSettings, int energyIndex, int quad, double? scanRotationDEG = null);
		/// <summary>
		/// Takes the image currently shown in the microscope UI for one quad, without a new scan.
		/// </summary>
		AdornedImage CopyImageFromXTUI(BeamType beamType, int quadIndex);

		ScanSettings GetCurrentScanSettings(BeamType beamType);
		void SetCurrentScanSettings(BeamType beamType, ScanSettings scanSettings);

		/// <summary>
		/// Turns the desired settings into the settings actually used plus grab settings, both
		/// returned through out parameters.
		/// </summary>
		void CreateSettings(AqSetting desiredSettings, BeamType beamType, int energyIndex, out AqSetting acqSettings, out ImageGrabSettings imageGrabSettings);
		/// <summary>
		/// Grab with no arguments uses whatever the microscope is currently set to.
		/// </summary>
		AdornedImage GrabImage();
		AdornedImage GrabImage(BeamType beamType, ScanResolution resolution, Dwell dwell, uint frames);
		bool NavCamAvailable { get; }
		bool ProperStateForNavCam();

		/// <summary>
		/// </summary>
		/// <param name="otherSettings"></param>
		/// <param name="quad"></param>
		void SetBasicSettingsOfTilesetToMicroscope(OtherSettings otherSettings, int quad);

		/// <summary>
		/// </summary>
		/// <param name="beamType"></param>
		void StartAcquiring(BeamType beamType);
		/// <summary>
		/// State query matching StartAcquiring and StopAcquiring for one beam.
		/// </summary>
		bool IsAcquiring(BeamType beamType);

		/// <summary>
		/// </summary>
		/// <param name="quadIndex"></param>
		void StartAcquiring(int quadIndex);
		void StartAcquiring(BeamType beamType, int quadIndex);

		/// <summary>
		/// Zastavi akvizitaci.
		/// Returns: True when had to stop.
		/// </summary>
		/// <param name="beamType"></param>
		bool StopAcquiring(BeamType beamType);
		/// <summary>
		/// Quad-based overloads of the stop call; the result means that acquisition had to be
		/// stopped.
		/// </summary>
		bool StopAcquiring(int quadIndex);
		bool StopAcquiring(BeamType beamType, int quadIndex);

		/// <summary>
		/// Diagnositctic function, throws exceptions.
		/// </summary>
		/// <param name="beamType"></param>
		/// <returns></returns>
		ImageDataSourceState GetImageDataSourceState(BeamType beamType);

		/// <summary>
		/// </summary>
		/// <param name="beamType"></param>
		/// <param name="quad"></param>
		/// <param name="detector"></param>
		void SetDetector(BeamType beamType, int quad, Detector detector);
		/// <summary>
		/// Detector currently active on the given quad of the given beam.
		/// </summary>
		Detector GetActiveDetector(BeamType beamType, int quad);

		/// <summary>
		/// All detector types known for the beam, while GetAvailableDetectorTypes lists the usable
		/// subset.
		/// </summary>
		IList<DetectorType> GetAllAvailableDetectorTypes(BeamType beamType);
		IList<DetectorType> GetAvailableDetectorTypes(BeamType beamType);
		Detector GetDetectorSettings(BeamType beamType, int quad);
		Detector GetDetectorSettings(BeamType beamType);
		/// <summary>
		/// Detectors offered depend on the job type as well as beam and quad.
		/// </summary>
		IEnumerable<Detector> GetAvailableDetectors(BeamType beamType, JobType jobType, int quadIndex);
		void AttachDetector(BeamType beamType, DetectorType detectorType, int quad);


		bool IsBigSnapshotResolution(ScanResolution r);
		/// <summary>
		/// Interlacing depends on both resolution and dwell time, so both must be checked together.
		/// </summary>
		bool CanApplyScanInterlacing(Pair<int> resolution, double dwellTime);
		void OnImageSaved(string path);
	}
}
