/*
 * Three stage positions, each paired with a working distance, which is the minimum that spans a
 * plane for focus interpolation; AreValid reports whether the set is usable.
 */
using System.ComponentModel;
using Rendario.Applications.Perseus.Base.Types;


namespace Plugin.SEM.Interfaces
{
	public interface IFocusInterpolationData : INotifyPropertyChanged
	{
		#region Properties
		/// <summary>
		/// Nullable, so a point can be left unset.
		/// </summary>
		Position? StageLocation1 { get; set; }
		Position? StageLocation2 { get; set; }
		Position? StageLocation3 { get; set; }

		double WorkingDistance1 { get; set; }
		double WorkingDistance2 { get; set; }
		double WorkingDistance3 { get; set; }
		bool AreValid { get; }
		#endregion Properties

		void CopyFrom(IFocusInterpolationData other);
	}
}
