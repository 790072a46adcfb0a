/*
 * Settings for the approach workflow's name and page, plus a settable service address and port.
 */
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public interface IXtuiSettings : INotifyPropertyChanged
    {
        string ApproachWorkflowName { get; }
        int ApproachWorkflowPage { get; }
        string ServiceAddress { get; set; }
        int ServicePort { get; set; }
    }
}
