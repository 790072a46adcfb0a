/*
 * Exposes three ways to interrupt a job: abort it, stop it before a cut, or pause it.
 */
namespace Plugin.SEM.Interfaces
{
    public interface ISemJobEngineAdapter
    {
        void Abort();
        void StopBeforeCut();
        void Pause();
    }
}
