/*
 * Declares read access to the application's settings, grouped into sections such as instrument,
 * stage, slicer, acquisition and processing, along with a few flags and default image and
 * scan-rotation values. Changes are reported through INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public interface ISemAppSettingsNoExtDep : INotifyPropertyChanged
    {
        IInstrumentSettings Instrument { get; }
        IStageSettings Stage { get; }
        ISlicerSettings Slicer { get; }
        IStabilizationSettings Stabilization { get; }
        IAcquisitionSettings Acquisition { get; }
        IDebrisAnalysisSettings DebrisAnalysis { get; }
        IImageAnalysisSettings ImageAnalysis { get; }
        IAligningSettings AligningSettings { get; }

        IProcessingSettings Processing { get; }
        IEmailNotificationSettings EmailNotification { get; }

        IXtuiSettings XtuiSettings { get; }

        ITemplatesSettings TemplatesSettings { get; }

        IVersionInfo VersionInfo { get; }

        bool CreateHtmlReport { get; }

        /// <summary>
        /// ShowAdvancedSettings and PreferScanRotationForCreate are the only members here with
        /// setters; every other member is read-only through this contract.
        /// </summary>
        bool ShowAdvancedSettings { get; set; }

        double DefaultWhiteTailPercent { get;}
        double DefaultBlackTailPercent { get;}
        bool PreferScanRotationForCreate { get; set; }
        double DefaultScanRotation_deg { get;}

        bool AFLib_SaveDiagnosticsImages { get;  }
    }
}
