/*
 * Options for ending a run early, by a maximum run time and optionally as a rectangular tileset;
 * they can be copied and cleared, and changes are notified.
 */
using System;
using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
	public interface IEarlyTerminationParameters : INotifyPropertyChanged
	{
		bool TerminateBasedOnTime { get; set; }
		bool MakeRectangularTileSet { get; set; }
		TimeSpan MaximumRunTime { get; set; }

		void CopyFrom(IEarlyTerminationParameters otherParameters);
		void Clear();
	}
}
