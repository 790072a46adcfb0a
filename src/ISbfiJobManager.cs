/*
 * One operation that, as its name says, enqueues or dequeues the SBFI job.
 */
namespace Plugin.SEM.Interfaces
{
	public interface ISbfiJobManager
	{
		void EnqueueOrDequeueSBFIJob();
	}
}
