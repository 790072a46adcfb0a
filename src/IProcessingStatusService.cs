/*
 * Tracks which tile layers are being processed and announces plane info changes and layer
 * processing changes through two events. The blocking and async forms of IsBeingProcessed take the
 * same project and layer Guid pair.
 */
namespace Plugin.SEM.Interfaces
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;

	using Rendario.Applications.Perseus.Base.Types;

	using Maps.Plugins.Interfaces;


	public interface IProcessingStatusService : INotifyPropertyChanged
	{
		event EventHandler<Plugin.SEM.Interfaces.EventArgs.PlaneStatusUpdateEventArgs> SemPlaneInfoChanged;
		event EventHandler<IReadOnlyList<ILayerProcessingStatus>> TileLayerProcessingChanged;

		bool IsBeingProcessed(Guid projectGuid, Guid tileLayerGuid);
		System.Threading.Tasks.Task<bool> IsBeingProcessedAsync(Guid projectGuid, Guid tileLayerGuid);
		IEnumerable<Limits<int>> ProcessingPlanesRanges { get; }
		ITileLayer SelectedTileLayer { get; }
		/// <summary>
		/// Entry point for callers to trigger a plane info change for a tile layer.
		/// </summary>
		void TriggerSemPlaneInfoChanged(IEnumerable<ISemPlaneInfo> semPlaneInfos, ITileLayer tileLayer);
		
		/// <summary>
		/// Two flags separate whether processing can be used from whether it is still loading.
		/// </summary>
		bool IsProcessingAvailable { get; }
		bool IsProcessingLoading { get; }
	}
}
