/*
 * Exposes a stage state as just its mechanical position.
 */
using Rendario.Applications.Perseus.Base.Types;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    public interface ISemStageState
    {
        Position MechanicalPosition { get; }
    }
}
