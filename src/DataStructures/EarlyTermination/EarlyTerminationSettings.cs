/*
 * Holds the active early-termination conditions for a job and reports whether any of them is met.
 * The list starts empty, so TerminationConditionsMet returns false until
 * BuildConditionsFromAcquisitionParameters has replaced it with the factory's result.
 */
using System.Collections.Generic;
using System.Windows;

namespace Plugin.SEM.Interfaces.DataStructures.EarlyTermination
{
    public class EarlyTerminationSettings
    {
        private readonly IEarlyTerminationConditionFactory earlyTerminationConditionsFactory;
        private List<IEarlyTerminationCondition> conditions = new List<IEarlyTerminationCondition>();

        public EarlyTerminationSettings(IEarlyTerminationConditionFactory earlyTerminationConditionsFactory)
        {
            this.earlyTerminationConditionsFactory = earlyTerminationConditionsFactory;
        }

        public bool TerminationConditionsMet(ITerminatableJob job)
        {
            if (conditions.Count == 0)
            {
                return false;
            }
            foreach (var condition in conditions)
            {
                // Stops at the first met condition, so later conditions are not evaluated.
                if (condition.ConditionMet(job))
                {
                    return true;
                }
            }
            return false;
        }

        public void BuildConditionsFromAcquisitionParameters(IEarlyTerminationParameters earlyTerminationParameters)
        {
            // Replaces rather than appends, so calling again discards earlier conditions.
            conditions = earlyTerminationConditionsFactory.Create(earlyTerminationParameters);
        }
    }
}
