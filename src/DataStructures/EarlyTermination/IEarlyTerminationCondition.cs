/*
 * Tests whether a terminatable job should stop early, and maps key points to lists of points built
 * from a tile list.
 */
using System.Collections.Generic;
using System.Windows;

namespace Plugin.SEM.Interfaces.DataStructures.EarlyTermination
{
    public interface IEarlyTerminationCondition
    {
        bool ConditionMet(ITerminatableJob job);
        Dictionary<Point, List<Point>> GenerateMakeRectTilesDictionary(List<Point> tilesList, bool isInitialRun = false);
    }
}
