/*
 * Checks that JobDirectorState treats a job as running in every state except Idle and Completed,
 * and that it captures the director's state and job when it is constructed.
 */
using Maps.Common.PerseusBase;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class JobDirectorStateTests
    {
        private class Job : IJob { }

        private class JobDirector : IJobDirector
        {
            public JobState State { get; set; }
            public IJob CurrentJob { get; set; }
        }

        [Theory]
        [InlineData(JobState.Idle, false)]
        [InlineData(JobState.Completed, false)]
        [InlineData((JobState)2, true)]
        public void AJobIsRunningInAnyStateButIdleOrCompleted(JobState state, bool running)
        {
            Assert.Equal(running, new JobDirectorState(new JobDirector { State = state }).AJobIsRunning);
        }

        [Fact]
        public void StateAndJobAreReadOnce()
        {
            var job = new Job();
            var director = new JobDirector { State = (JobState)2, CurrentJob = job };
            // The snapshot is taken here; the changes to the director below must not show in it.
            var snapshot = new JobDirectorState(director);

            director.State = JobState.Idle;
            director.CurrentJob = null;

            Assert.Equal((JobState)2, snapshot.CurrentState);
            Assert.Same(job, snapshot.CurrentJob);
        }
    }
}
