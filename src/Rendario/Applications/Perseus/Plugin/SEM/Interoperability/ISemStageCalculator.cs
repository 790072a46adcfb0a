using Rendario.Applications.Perseus.Base.Types;
using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// Provide common calculations used by related SEM plug-ins.
    /// </summary>
    public interface ISemStageCalculator
    {
        /// <summary>
        /// Returns a stage state (contains mechanical position) for
        /// the given microscope object.
        /// </summary>
        /// <returns>Stage state with the mechanical position for the given microscope object</returns>
        ISemStageState GetStageState();

        /// <summary>
        /// Returns the eucentric position based on the given stage history.
        /// </summary>
        /// <param name="stageHistory">The stage states obtained from different position.</param>
        /// <returns></returns>
        Position CalculateEucentricPosition(IList<ISemStageState> stageHistory);
    }
}
