// Stand-in for the common metadata library (Rendario.Common.Metadata), which is not available
// here. It holds only the types and members the library uses.
namespace Rendario.Common.Metadata
{
    public enum BeamType { Unknown }

    public class OpticalSettings { }

    public class AbsoluteOpticalSettings { }
}
