// Stand-in for the common types library (Rendario.Types), which is not available here. It holds
// only the types the library uses.
namespace Rendario.Types
{
    public struct Length { }

    public struct Angle { }

    public struct Volt { }

    public struct Ampere { }

    public struct Dwell { }

    public struct PointD { }
}
