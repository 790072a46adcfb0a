/*
 * Starts jobs and stops or dequeues them asynchronously. The director state is exposed both as a
 * property with change notification and through StateChanged.
 */
namespace Plugin.SEM.Interfaces
{
	using System;
	using System.ComponentModel;
	using System.Threading.Tasks;

	using Maps.Common.PerseusBase;


	public interface IJobDirectorService : INotifyPropertyChanged
	{
		event EventHandler<JobDirectorState> StateChanged;

		JobDirectorState State { get; }
		IAcquisitionJobDirector AcquisitionJobDirector { get; }
		Task StartJobAsync(IJob job);
		/// <summary>
		/// One call covers both a running job and a queued one.
		/// </summary>
		Task StopOrDequeueJobAsync(IJob job);
	}
}
