// Stand-in for the host application's job base (Maps.Common.PerseusBase), which is not available
// here. It holds only the types and members the library uses.
namespace Maps.Common.PerseusBase
{
    public interface IJob { }

    public interface IQueryTileLayerJob { }

    public interface ITileLayerJob { }

    public interface IAcquisitionJobDirector { }

    public enum JobState { Idle, Completed }

    public interface IJobDirector
    {
        JobState State { get; }

        IJob CurrentJob { get; }
    }
}
