using System;
using System.Collections.Generic;
using System.Windows;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Interface for defining functions required for early termination of a job, by defining a 'ConditionMet(ITerminatableJob)' function
    /// in an implementing class.
    /// </summary>
    public interface ITerminatableJob
    {
        /// <summary>
        /// State read by early termination conditions: elapsed time, single tile estimate, current
        /// tile and tile list.
        /// </summary>
        TimeSpan PassedRunTime { get; }
        double EstimatedTimeForSingleTile { get; }
        Pair<int> CurrentTileCoord { get; }
        List<Point> Tiles { get; }

        /// <summary>
        /// True on the first pass, which changes how conditions group tiles.
        /// </summary>
        bool IsInitialRun { get; }
    }
}
