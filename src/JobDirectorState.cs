using Maps.Common.PerseusBase;
using System;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Interop class that holds the state of an IJobDirector as a ref type.
    /// </summary>
    public class JobDirectorState : System.EventArgs
    {
        /// <summary>
        /// Reads state and job once, so later director changes do not reach this object.
        /// </summary>
        public JobDirectorState(IJobDirector jobDirector)
        {
            this.CurrentState = jobDirector.State;
            this.CurrentJob = jobDirector.CurrentJob;
        }

        public JobState CurrentState { get; }

        public IJob CurrentJob { get; }

        /// <summary>
        /// Any state other than Idle or Completed counts as running.
        /// </summary>
        public bool AJobIsRunning => CurrentState != JobState.Idle && CurrentState != JobState.Completed;
    }
}
