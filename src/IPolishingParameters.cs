/*
 * Polishing run settings: slice count, slice thickness, cutting velocity, and whether and how
 * often to take an image; they can be copied from another instance.
 */
using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
	public interface IPolishingParameters : INotifyPropertyChanged
	{
		#region Properties
		int NumberOfSlices { get; set; }
		double SliceThickness { get; set; }
		double CuttingVelocity { get; set; }
		bool TakeImage { get; set; }
		int TakeImageEveryNSlices { get; set; }
		#endregion Properties

		void CopyFrom(IPolishingParameters other);
	}
}
