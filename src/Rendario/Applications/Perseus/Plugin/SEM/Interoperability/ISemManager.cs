/*
 * Combines microscope management and plugin interoperability with access to one SEM's stage,
 * imaging and acquisition services.
 */
using Maps.Plugins.Interfaces;
using Plugin.SEM.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    public interface ISemManager : IMicroscopeManager, IPluginInteroperability
    {
        ISemStage Stage { get; }

        IImaging Imaging { get; }

        IAcquisition Acquisition { get; }

    }
}
