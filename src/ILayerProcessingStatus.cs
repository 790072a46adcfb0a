/*
 * Reports whether one layer, identified by its layer and project Guids, is being processed.
 */
using System;


namespace Plugin.SEM.Interfaces
{
	public interface ILayerProcessingStatus
	{
		bool IsBeingProcessed { get; }

		Guid LayerGuid { get; }

		Guid ProjectGuid { get; }
	}
}
