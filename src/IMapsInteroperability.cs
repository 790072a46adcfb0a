namespace Plugin.SEM.Interfaces
{
	using Maps.Plugins.Interfaces.Services.DialogService;
	using Maps.Common.PerseusBase;
	using Maps.Plugins.Interfaces.Services;


	/// <summary>
	/// Single access point to the host's services: application, configuration, layers, selection,
	/// dialogs, dispatcher, image data, menus, job director and processing manager. Code that holds
	/// this interface needs no further references to reach any of them.
	/// </summary>
	public interface IMapsInteroperability
	{
		IApplicationService ApplicationService { get; }
		IConfigurationProvider ConfigurationProvider { get; }
		ILayersManagerService LayersManagerService { get; }
		ISelectionService SelectionService { get; }
		IDialogService DialogService { get; }
		IDispatcherService MapsDispatcherService { get; }
		IImageDataService MapsImageDataService { get; }
		IMenuPopulationService MenuService { get; }
		IJobDirector JobDirector { get; }
		IProcessingManagerService ProcessingManagerService { get; }
	}
}
