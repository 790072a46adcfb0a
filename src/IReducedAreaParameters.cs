/*
 * Whether a reduced area is used, whether it is resized or moved on HFW changes, its optional Guid
 * and its percent-based location; it can be copied and cleared.
 */
using System;
using System.ComponentModel;
using Maps.Plugins.Interfaces;


namespace Plugin.SEM.Interfaces
{
	public interface IReducedAreaParameters : INotifyPropertyChanged
	{
		#region Properties
		bool IsUsed { get; set; }
		bool ResizeOnHFWChange { get; set; }
		bool MoveOnHFWChange { get; set; }

		Guid? ReducedAreaGuid { get; set; }

		IReducedAreaLoc Location { get; set; }
		#endregion Properties

		void CopyFrom(IReducedAreaParameters reducedAreaParameters);
		void Clear();
	}
}
