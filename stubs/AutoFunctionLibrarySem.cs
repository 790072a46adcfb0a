// Stand-in for the auto-function library (AutoFunctionLibrarySem), which is not available here.
// It holds only the types the library uses. Its three enums carry the member names of the
// plug-in's counterparts plus Unknown, since the plug-in converts between them by name.
namespace AutoFunctionLibrarySem.Interfaces.Settings
{
    public interface ISettings { }

    public interface IXmlSettings { }

    public interface IAutoFocusSettings { }

    public interface IAutoContrastBrightnessSettings { }

    public interface IAutoStigmatorSettings { }

    public enum AutoContrastBrightnessType { ForceContrastMaximization, ForceServerACB, Unknown }
}

namespace AutoFunctionLibrarySem.Interfaces.Types
{
    public enum AutoFunctionType
    {
        SourceTilt,
        ContrastBrightness,
        Focus,
        LensAlignment,
        FocusCentering,
        Stigmator,
        StigmatorCentering,
        PositionAlignment,
        Unknown
    }

    public enum AutoFunctionResult { Ok, OK = Ok, Error, Unreliable, Abort, Manual, None, Unknown }

    public class ProgressEventArgs { }
}

namespace AutoFunctionLibrarySem.Interfaces.Structures
{
    public interface IReducedAreaLocation { }
}
