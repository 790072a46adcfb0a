/*
 * Adds a display-name change event to the IJob contract.
 */
using Maps.Common.PerseusBase;

namespace Plugin.SEM.Interfaces
{
    public interface ISemJobParameters : IJob
    {
        event System.EventHandler DisplayNameChanged;
    }
}
