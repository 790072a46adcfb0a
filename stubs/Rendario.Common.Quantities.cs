// Stand-in for the common quantities library (Rendario.Common.Quantities), which is not available
// here. It holds only the types the library uses.
namespace Rendario.Common.Quantities
{
    public struct Length { }

    public struct Angle { }

    public struct Time { }

    public struct Voltage { }

    public struct Current { }

    public struct Point<T> { }
}
