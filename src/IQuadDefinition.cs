/*
 * One quad with a fixed index, an enabled flag and its assigned detector; it can be copied from
 * another quad definition.
 */
using System.ComponentModel;
using Rendario.Applications.SAL;
using Plugin.SEM.Datastructures;


namespace Plugin.SEM.Interfaces
{
	public interface IQuadDefinition : INotifyPropertyChanged
	{
		#region Properties
		int QuadIndex { get; }
		bool Enabled { get; set; }
		Detector Detector { get; set; }
		#endregion

		void CopyFrom(IQuadDefinition other);
	}
}
