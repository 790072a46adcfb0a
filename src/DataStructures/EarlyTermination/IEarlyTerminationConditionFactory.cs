using System.Collections.Generic;

namespace Plugin.SEM.Interfaces.DataStructures.EarlyTermination
{
    /// <summary>
    /// Provides instances of objects for early termination job conditions.
    /// </summary>
    public interface IEarlyTerminationConditionFactory
    {
        /// <summary>
        /// Creates early termination conditions from the provided parameters. The list should always contain at least 2 termination conditions -
        /// cancel job and try again later in case the job is continual. The rest of the terminating conditions are created only if
        /// if they are enabled.
        /// </summary>
        /// <param name="earlyTerminationParameters">Early termination parameters</param>
        /// <returns>List of all specified early termination conditions.</returns>
        List<IEarlyTerminationCondition> Create(IEarlyTerminationParameters earlyTerminationParameters);
    }
}
