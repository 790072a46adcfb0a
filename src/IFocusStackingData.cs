/*
 * Describes a focus stack by its top and bottom planes, total depth and plane count, with flags
 * for whether stacking is enabled and whether a focus strategy or auto focus is selected.
 */
using System.ComponentModel;
using Rendario.Applications.Perseus.Base.Types;


namespace Plugin.SEM.Interfaces
{
	public interface IFocusStackingData : INotifyPropertyChanged
	{
		Length TopFocusPlane { get; set; }
		Length BottomFocusPlane { get; set; }
		Length TotalStackDepth { get; set; }
		int NumberOfPlanes { get; set; }
		bool IsFocusStackEnabled { get; set; }
		bool IsFocusStrategyOrAutoFocusSelected { get; set; }

		void CopyFrom(IFocusStackingData other);
	}
}
