/*
 * Reads a job and early-termination settings from the command line, prints the rectangular runs
 * when "rect" is chosen, then reports whether the conditions built from the same settings end the
 * job at the current tile. The arguments are, in order: maximum seconds, "rect" or any other word,
 * seconds per tile, seconds passed, the current tile as "x,y", and every remaining argument as one
 * tile "x,y". For example, "115 rect 2 100 0,0" followed by the ten tiles 0,0 through 9,0 should
 * print "yes", as in the rectangular early-termination test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using Plugin.SEM.Interfaces;
using Plugin.SEM.Interfaces.DataStructures.EarlyTermination;

namespace Example
{
    /// <summary>
    /// Does the caller's part for early termination of a tiled job:
    /// MAX_SECONDS rect|plain SECONDS_PER_TILE PASSED_SECONDS CURRENT_X,Y TILE_X,Y...
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Handlers added to PropertyChanged are dropped, and CopyFrom and Clear throw
        /// NotSupportedException, so this class can only hand its three property values to code
        /// that reads them.
        /// </summary>
        private class Parameters : IEarlyTerminationParameters
        {
            public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
            public bool TerminateBasedOnTime { get; set; }
            public bool MakeRectangularTileSet { get; set; }
            public TimeSpan MaximumRunTime { get; set; }
            public void CopyFrom(IEarlyTerminationParameters otherParameters) => throw new NotSupportedException();
            public void Clear() => throw new NotSupportedException();
        }

        private class Job : ITerminatableJob
        {
            public TimeSpan PassedRunTime { get; set; }
            public double EstimatedTimeForSingleTile { get; set; }
            public Pair<int> CurrentTileCoord { get; set; }
            public List<Point> Tiles { get; set; }
            public bool IsInitialRun { get; set; }
        }

        /// <summary>
        /// Parsing uses the invariant culture, so "1.5" reads as one and a half on every machine;
        /// malformed text throws FormatException.
        /// </summary>
        private static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        private static Point ParsePoint(string text)
        {
            // The text must hold at least two comma-separated numbers; with fewer, indexing xy[1]
            // throws IndexOutOfRangeException, and any extra parts are ignored.
            var xy = text.Split(',');
            return new Point(Number(xy[0]), Number(xy[1]));
        }

        private static string Format(Point point) => FormattableString.Invariant($"{point.X},{point.Y}");

        private static void Main(string[] args)
        {
            var parameters = new Parameters
            {
                TerminateBasedOnTime = true,
                MakeRectangularTileSet = args[1] == "rect",
                MaximumRunTime = TimeSpan.FromSeconds(Number(args[0]))
            };
            var current = args[4].Split(',');
            // IsInitialRun is left false here, so the rectangular runs are split as for a run that
            // is not the initial one.
            var job = new Job
            {
                EstimatedTimeForSingleTile = Number(args[2]),
                PassedRunTime = TimeSpan.FromSeconds(Number(args[3])),
                CurrentTileCoord = Pair.Create(int.Parse(current[0]), int.Parse(current[1])),
                Tiles = args.Skip(5).Select(ParsePoint).ToList()
            };

            if (parameters.MakeRectangularTileSet)
            {
                // A separate condition is built here only to list the runs, each keyed by its
                // first tile; the yes/no answer below does not use it.
                var runs = new TerminateByTimeCondition(true, parameters.MaximumRunTime).GenerateMakeRectTilesDictionary(job.Tiles, job.IsInitialRun);
                foreach (var run in runs)
                {
                    Console.WriteLine("run from " + Format(run.Key) + ": " + string.Join(" ", run.Value.Select(Format)));
                }
            }

            // The answer comes from the conditions that the factory creates from the parameters,
            // so it holds the time criterion only because TerminateBasedOnTime is set to true
            // above.
            var settings = new EarlyTerminationSettings(new EarlyTerminationConditionFactory());
            settings.BuildConditionsFromAcquisitionParameters(parameters);
            Console.WriteLine("terminates at " + args[4] + ": " + (settings.TerminationConditionsMet(job) ? "yes" : "no"));
        }
    }
}
