/*
 * Focus configuration: the chosen strategy plus the data the strategies may need, namely
 * interpolation points, a fixed focus value and position, focal plane use and focus stacking data.
 */
using System.ComponentModel;
using Rendario.Applications.Perseus.Base.Types;


namespace Plugin.SEM.Interfaces
{
	public interface IFocusSettings : INotifyPropertyChanged
	{
		#region Properties
		FocusStrategy CurrentFocusStrategy { get; set; }
		IFocusInterpolationData FocusInterpolationData { get; set; }

		bool UseFocalPlane { get; set; }
		Length FixedFocusValue { get; set; }
		Position FixedFocusPosition { get; set; }

		/// <summary>
		/// Read-only, unlike UseFocalPlane, so it reports availability rather than a user choice.
		/// </summary>
		bool FocalPlaneAvailable { get; }
		#endregion Properties

		void CopyFrom(IFocusSettings settings);
		void Clear();

		IFocusStackingData FocusStackingData { get; set; }
	}
}
