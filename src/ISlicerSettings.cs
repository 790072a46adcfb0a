/*
 * Read-only slicer limits and timings, with units in their names, that raise property-change
 * notifications.
 */
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public interface ISlicerSettings : INotifyPropertyChanged
    {
        double SampleBackStep_nm { get; }
        int DelayBeforeKnifeStartsCut_ms { get; }
        double MaxSliceThickness_nm { get; }
        double MinSliceThickness_nm { get; }
    }
}
