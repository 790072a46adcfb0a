/*
 * Settings for the position alignment auto function: acquisition values for the alignment images,
 * the HFW values to use, blur and registration thresholds, energy indices, and tileset identity.
 * The caller also supplies delegates that load and save alignment images. The interface combines
 * the plugin autofunction settings with the library ISettings.
 */
using Rendario.Applications.SAL;

using System;

using Plugin.SEM.Interfaces.Autofunctions;
using Plugin.SEM.Interfaces.DataStructures;
using Rendario.Imaging;


namespace Plugin.SEM.Interfaces
{
	public interface IPositionAlignmentSettings : IAutofunctionSettings, AutoFunctionLibrarySem.Interfaces.Settings.ISettings
	{
		ScanResolution Resolution { get; set; }
		double DwellTime { get; set; }
		/// <summary>
		/// An array, so more than one HFW value can be listed.
		/// </summary>
		double[] HFWsToUse { get; set; }

		bool DoNotUseLowerHFWs { get; set; }
		double GaussBlur { get; set; }
		/// <summary>
		/// Read-only, unlike GaussBlur, so its value is given by the implementation.
		/// </summary>
		double GaussBlurRadius { get; }
		DoublePair PixelToLengthCompensationRatio { get; set; }
		bool ElasticTransformationIsEnabled { get; set; }
		double ElasticTransformationMaxThreshold { get; set; }
		double MinConfidenceThreshold { get; set; }
		bool PreferRegistrationRobustnessOverSpeed { get; set; }
		int NumberOfFrames { get; set; }
		int CurrentEnergyIndex { get; set; }
		int ReferenceEnergyIndex { get; set; }
		double RegistrationMethodDifferenceThreshold { get; set; }
		double RegistrationReferencePixelSize { get; set; }
		double MaxInterRegistrationDifference { get; set; }
		double MinHfv { get; set; }
		string TilesetName { get; set; }
		Guid TilesetGuid { get; set; }
		ScanResolution TilesetResolution { get; set; }

		string OverviewRegistrationAlgoritm { get; set; }
		/// <summary>
		/// Takes two strings, an int and a double. SaveAligningImage takes an image followed by the
		/// same four argument types and returns a string, so both delegates share one argument
		/// shape.
		/// </summary>
		Func<string, string, int, double, AdornedImage> LoadAligningImage { get; set; }
		Func<AdornedImage, string, string, int, double, string> SaveAligningImage { get; set; }
		string Prefix { get; set; }
		AcquisitionPosition StartPosition { get; set; }
		BeamShiftXYCorrection InitialCorrection { get; set; }
		int ImagesToTryRegisterBackwards { get; set; }
		bool UseOnlyReferenceEnergyForStabilization { get; set; }
	}
}
