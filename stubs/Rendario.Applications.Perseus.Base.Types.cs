// Stand-in for the host application's base types (Rendario.Applications.Perseus.Base.Types),
// which are not available here. It holds only the types and members the library uses.
namespace Rendario.Applications.Perseus.Base.Types
{
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; }
    }

    public struct Position { }

    public struct Length { }

    public struct Angle { }

    public class FovRectangle { }

    public class StagePositionChangedEventArgs { }

    public class StageXYPosition { }
}
