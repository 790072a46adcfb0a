/*
 * Per-tile-layer flag, keyed by the layer Guid, that marks a layer as planned for acquisition,
 * plus an event carrying the tile layer for changes of that check.
 */
namespace Plugin.SEM.Interfaces
{
	using System;
	using Maps.Plugins.Interfaces;
	using Rendario.Applications.Perseus.Base.Types;


	public interface IJobAcquisitionSelectionService
	{
		event EventHandler<EventArgs<ITileLayer>> CheckedForAcquisitionChanged;

		void SetFlag_IsPlannedForAcquisition(Guid TileLayerGuid, bool value);
		bool GetFlag_IsPlannedForAcquisition(Guid TileLayerGuid);
	}
}
