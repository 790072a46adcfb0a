using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Plugin.SEM.Interfaces;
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

        private static EarlyTerminationSettings Build(bool byTime, bool rectangular, double maxSeconds)
        {
            var settings = new EarlyTerminationSettings(new EarlyTerminationConditionFactory());
            settings.BuildConditionsFromAcquisitionParameters(new Parameters
            {
                TerminateBasedOnTime = byTime,
                MakeRectangularTileSet = rectangular,
                MaximumRunTime = TimeSpan.FromSeconds(maxSeconds)
            });
            return settings;
        }

        [Fact]
        public void PlainModeTerminatesOnlyOncePassedTimeExceedsMaximum()
        {
            var settings = Build(true, false, 100);
            var job = new Job { PassedRunTime = TimeSpan.FromSeconds(100) };

            Assert.False(settings.TerminationConditionsMet(job));
            job.PassedRunTime = TimeSpan.FromSeconds(101);
            Assert.True(settings.TerminationConditionsMet(job));
        }
    }
}
