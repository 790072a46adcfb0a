/*
 * Extends the dependency-free app settings with a collection of preview acquisition parameters.
 */
using System.Collections.ObjectModel;

namespace Plugin.SEM.Interfaces
{
    public interface ISemAppSettings : ISemAppSettingsNoExtDep
    {
        ObservableCollection<ISemAcquisitionParameters> PreviewSettings { get; }
    }
}
