/*
 * Checks EarlyTerminationSettings built through EarlyTerminationConditionFactory from time-based
 * parameters, in plain mode and in rectangular mode. It also checks
 * TerminateByTimeCondition.GenerateMakeRectTilesDictionary, which splits a tile path into runs
 * keyed by their first tile. Parameters and Job only carry values, as in the example program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Plugin.SEM.Interfaces.DataStructures.EarlyTermination;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class EarlyTerminationTests
    {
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
        /// Always enables the time criterion; only the mode and the limit vary between tests.
        /// </summary>
        private static EarlyTerminationSettings Build(bool rectangular, double maxSeconds)
        {
            var settings = new EarlyTerminationSettings(new EarlyTerminationConditionFactory());
            settings.BuildConditionsFromAcquisitionParameters(new Parameters
            {
                TerminateBasedOnTime = true,
                MakeRectangularTileSet = rectangular,
                MaximumRunTime = TimeSpan.FromSeconds(maxSeconds)
            });
            return settings;
        }

        [Fact]
        public void PlainModeTerminatesOnlyOncePassedTimeExceedsMaximum()
        {
            var settings = Build(false, 100);
            var job = new Job { PassedRunTime = TimeSpan.FromSeconds(100) };

            // Exactly 100 s against a 100 s limit does not terminate; only a passed time strictly
            // over the limit does, as 101 s shows.
            Assert.False(settings.TerminationConditionsMet(job));
            job.PassedRunTime = TimeSpan.FromSeconds(101);
            Assert.True(settings.TerminationConditionsMet(job));
        }

        [Fact]
        public void NoEnabledCriterionGivesNoConditionAndRebuildingReplacesTheOldOnes()
        {
            var noCriterion = new Parameters { TerminateBasedOnTime = false, MaximumRunTime = TimeSpan.FromSeconds(1) };
            // With no criterion enabled, the factory yields an empty collection, not null.
            Assert.Empty(new EarlyTerminationConditionFactory().Create(noCriterion));

            var settings = Build(false, 1);
            var job = new Job { PassedRunTime = TimeSpan.FromSeconds(1000) };
            Assert.True(settings.TerminationConditionsMet(job));
            // Rebuilding replaces the earlier conditions instead of adding to them: the 1 s limit
            // that fired at 1000 s no longer applies.
            settings.BuildConditionsFromAcquisitionParameters(noCriterion);
            Assert.False(settings.TerminationConditionsMet(job));
        }

        [Fact]
        public void RectangularModeLooksAheadOverTheRunStartingAtTheCurrentTile()
        {
            // One straight run of 10 tiles at 2 s each: 100 s passed gives 120 s, over 115 s.
            var settings = Build(true, 115);
            var tiles = new List<Point>();
            for (int x = 0; x < 10; x++)
            {
                tiles.Add(new Point(x, 0));
            }
            var job = new Job { Tiles = tiles, EstimatedTimeForSingleTile = 2, CurrentTileCoord = Pair.Create(0, 0) };

            // 95 s passed plus 10 tiles × 2 s gives exactly 115 s, which does not exceed the
            // limit, so the answer is false; 100 s gives 120 s, which does.
            job.PassedRunTime = TimeSpan.FromSeconds(95);
            Assert.False(settings.TerminationConditionsMet(job));
            job.PassedRunTime = TimeSpan.FromSeconds(100);
            Assert.True(settings.TerminationConditionsMet(job));

            // A tile inside the run never terminates, however late.
            job.CurrentTileCoord = Pair.Create(5, 0);
            // Even 1000 s, far beyond the 115 s limit, gives false here, so in rectangular mode
            // passed time alone does not decide.
            job.PassedRunTime = TimeSpan.FromSeconds(1000);
            Assert.False(settings.TerminationConditionsMet(job));

            // A job with no tiles has no run to look ahead over.
            job.Tiles = new List<Point>();
            Assert.False(settings.TerminationConditionsMet(job));
        }

        /// <summary>
        /// Turns a flat x, y, x, y… list into points; an odd count throws at xy[i + 1].
        /// </summary>
        private static List<Point> Points(params int[] xy)
        {
            var points = new List<Point>();
            for (int i = 0; i < xy.Length; i += 2)
            {
                points.Add(new Point(xy[i], xy[i + 1]));
            }
            return points;
        }

        private static void AssertRuns(Dictionary<Point, List<Point>> expected, Dictionary<Point, List<Point>> actual)
        {
            // The key collections are compared as sequences, so the runs must also appear in the
            // expected order.
            Assert.Equal(expected.Keys, actual.Keys);
            foreach (var key in expected.Keys)
            {
                Assert.Equal(expected[key], actual[key]);
            }
        }

        [Fact]
        public void RectTilesDictionarySplitsThePathIntoRunsKeyedByTheirFirstTile()
        {
            // The time limit plays no part in these expectations, which check only how the path is
            // split.
            var condition = new TerminateByTimeCondition(true, TimeSpan.Zero);
            // Goes right along row 0 to (3,0), steps down to (3,1), then goes left back to (0,1).
            var serpentine = Points(0, 0, 1, 0, 2, 0, 3, 0, 3, 1, 2, 1, 1, 1, 0, 1);

            // The expected split gives the first row a run of three and its last tile (3,0) a run
            // of its own before the downward step, while the leftward row stays whole as one run
            // of four.
            AssertRuns(new Dictionary<Point, List<Point>>
            {
                { new Point(0, 0), Points(0, 0, 1, 0, 2, 0) },
                { new Point(3, 0), Points(3, 0) },
                { new Point(3, 1), Points(3, 1, 2, 1, 1, 1, 0, 1) },
            }, condition.GenerateMakeRectTilesDictionary(serpentine));

            // On the initial run a rightward first step closes the first run after its second tile.
            AssertRuns(new Dictionary<Point, List<Point>>
            {
                { new Point(0, 0), Points(0, 0, 1, 0) },
                { new Point(2, 0), Points(2, 0) },
                { new Point(3, 0), Points(3, 0) },
                { new Point(3, 1), Points(3, 1, 2, 1, 1, 1, 0, 1) },
            }, condition.GenerateMakeRectTilesDictionary(serpentine, true));

            // A tile followed by a jump that is not a unit step still ends its run.
            AssertRuns(new Dictionary<Point, List<Point>>
            {
                { new Point(0, 0), Points(0, 0, 1, 0) },
                { new Point(0, 1), Points(0, 1, 1, 1) },
            }, condition.GenerateMakeRectTilesDictionary(Points(0, 0, 1, 0, 0, 1, 1, 1)));
        }
    }
}
