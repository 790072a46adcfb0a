/*
 * Read-only settings for detecting and removing debris between cuts: nanometre thresholds for
 * comparing images, counts of knife moves and retries, feed-down steps for each direction, knife
 * offsets in millimetres, and the imaging values used for the comparison images.
 */
using System.Collections.Generic;
using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
	public interface IDebrisAnalysisSettings : INotifyPropertyChanged
	{
		#region Properties
		double ImagesAreSameThreshold { get; }	//[NM]
		double Threshold1 { get; }		//[NM]
		double Threshold2 { get; }      //[NM]
		/// <summary>
		/// A percentage, not a 0 to 1 fraction.
		/// </summary>
		double SignificantDebrisSizeInProcent { get; }
		int NumberOfKnifeMovesToRemoveDebris { get; }
		int NumberOfTriesToGetRidOfDebris { get; }
		/// <summary>
		/// The plus and minus directions each get a list of values rather than a single value.
		/// </summary>
		List<double> FeedDownByNM_plusDirection { get; }	//[NM]
		List<double> FeedDownByNM_minusDirection { get; }	//[NM]
		double KnifeBeforeCutPlusOffsetInMM { get; }
		double KnifeAfterCutMinusOffsetInMM { get; }
		int DebrisDecisionStrategy { get; }
		int LastClearImageUsableForNextNCuts { get; }
		bool CreateDebrisAreaOnCurrentScanrotation { get; }

		/// <summary>
		/// The pixel size bounds and the values down to DwellTime describe how the check images are
		/// acquired.
		/// </summary>
		double MinPixelSize_NMPX { get; }
		double MaxPixelSize_NMPX { get; }
		double PixelSize_NMPX { get; }
		int BitDepth { get; }
		int FrameCount { get; }
		int LineIntegration { get; }
		int ScanInterlacing { get; }
		bool DriftCorrected { get; }
		double DwellTime { get; }
		#endregion
	}
}
