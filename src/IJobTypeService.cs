/*
 * Holds the current JobType, with events around its change, and adapts tile layers to a job type.
 * Bind attaches the tile layer list service and job manager it works with. The service is
 * disposable.
 */
namespace Plugin.SEM.Interfaces
{
	using System;
	using System.ComponentModel;

	using Maps.Plugins.Interfaces;

	using Plugin.SEM.Interfaces.Enums;


	public interface IJobTypeService : IDisposable, INotifyPropertyChanged
	{
		JobType JobType { get; set; }

		void UpdateTileLayerToJobType(ITileLayer tileLayer, JobType jobType, bool isJobTypeChanging);
		void Bind(ISemTileLayerListService mapsEngineAdapter, ISbfiJobManager sbfiJobManager);

		event EventHandler JobTypeChanging;
		event EventHandler JobTypeChanged;
	}
}
