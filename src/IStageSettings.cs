using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public interface IStageSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Stage tolerances per axis: metres for X, Y and Z, degrees for the R, AT, BT and
        /// scan-rotation values, and a settable settling time in ms.
        /// </summary>
        double XAxisPrecision_m { get; }
        double YAxisPrecision_m { get; }
        double ZAxisPrecision_m { get; }
        double RPrecision_deg { get; }
        double ATPrecision_deg { get; }
        double BTPrecision_deg { get; }
        double ScanRotationPrecision_deg { get; }
        int SettlingTime_ms { get; set; }
    }
}
