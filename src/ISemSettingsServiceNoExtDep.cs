/*
 * Service that exposes the dependency-free app settings, with change notification and a Close
 * call.
 */
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public interface ISemSettingsServiceNoExtDep : INotifyPropertyChanged
    {
        ISemAppSettingsNoExtDep Settings { get; }
        void Close();
    }
}
