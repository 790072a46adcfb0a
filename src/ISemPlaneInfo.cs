/*
 * Tracks one plane's index and its processing, acquisition, deletion and binding flags. It also
 * exposes a read-only PlaneStatus and reports changes.
 */
using System.ComponentModel;
using Maps.Plugins.Interfaces.Services;

namespace Plugin.SEM.Interfaces
{
    public interface ISemPlaneInfo : INotifyPropertyChanged
    {
        int PlaneIndex { get; set; }
        bool IsProcessed { get; set; }
        bool IsBeingProcessed { get; set; }
        bool IsDeleted { get; set; }
        bool IsAcquired { get; set; }
        PlaneStatus Status { get; }
        bool IsBoundToNext { get; set; }
    }
}
