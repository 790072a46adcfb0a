/*
 * A named area for an auto function that can be shown or hidden, copied from another area or
 * cleared, and that notifies on change.
 */
using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
	public interface IAreaForAutoFunction : INotifyPropertyChanged
	{
		string Name { get; set; }
		bool Visibility { get; set; }
		void CopyFrom(IAreaForAutoFunction areaForAutoFunction);
		void Clear();
	}
}
