// Stand-in for the host application's plug-in API (Maps.Plugins.Interfaces), which is not
// available here. It holds only the types the library uses.
namespace Maps.Plugins.Interfaces
{
    public interface ITileLayer { }

    public interface ITileLayerManager { }

    public interface ITileLayerLimits { }

    public interface ITileSetTemplate { }

    public interface IAnnotationLayer { }

    public interface ILayerGroup { }

    public interface IProject { }

    public interface IAcquisitionParameters { }

    public interface IGridMaskParameters { }

    public interface ISelectedTileList { }

    public interface INotifyingList<T> { }

    public interface IPluginInteroperability { }

    public interface IMicroscopeManager { }

    public class Limits<T> { }
}

namespace Maps.Plugins.Interfaces.Services
{
    public interface IApplicationService { }

    public interface IConfigurationProvider { }

    public interface ILayersManagerService { }

    public interface ISelectionService { }

    public interface IDispatcherService { }

    public interface IImageDataService { }

    public interface IMenuPopulationService { }

    public interface IProcessingManagerService { }

    public interface IFocalReferencePlaneService { }

    public enum PlaneStatus { }
}

namespace Maps.Plugins.Interfaces.Services.DialogService
{
    public interface IDialogService { }
}
