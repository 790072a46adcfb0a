/*
 * Describes a microscope by type, serial number and control software version, all settable.
 */
namespace Rendario.Applications.Perseus.Plugin.SEM.Manager.Helpers
{
    public interface IMicroscopeDescription
    {
        MicroscopeType Type { get; set; }

        string SerialNumber { get; set; }

        string ControlSoftwareVersion { get; set; }

    }

}
