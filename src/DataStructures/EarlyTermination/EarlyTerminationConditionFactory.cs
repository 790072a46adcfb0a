/*
 * Builds the early-termination conditions for an acquisition. It only ever produces a time-based
 * condition, and only when time-based termination is enabled; otherwise the returned list is
 * empty.
 */
using System.Collections.Generic;
using Plugin.SEM.Interfaces;

namespace Plugin.SEM.Interfaces.DataStructures.EarlyTermination
{
    public class EarlyTerminationConditionFactory : IEarlyTerminationConditionFactory
    {
        public List<IEarlyTerminationCondition> Create(IEarlyTerminationParameters earlyTerminationParameters)
        {
            List<IEarlyTerminationCondition> eTSettings = new List<IEarlyTerminationCondition>();
            if (earlyTerminationParameters.TerminateBasedOnTime)
            {
                eTSettings.Add(new TerminateByTimeCondition(earlyTerminationParameters.MakeRectangularTileSet, earlyTerminationParameters.MaximumRunTime));
            }
            return eTSettings;
        }
    }
}
