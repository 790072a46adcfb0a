/*
 * Turns a vacuum compartment state and a vacuum mode into boolean flags and a short status text.
 * The holder keeps the two raw values in public fields that callers set, and each predicate reads
 * them on demand. The checks build on one another: pumped and vented require stable, and the three
 * vacuum-mode flags require pumped. GetTransferingStructure evaluates every predicate once and
 * copies the results into the field-only ChamberPumpingState.
 */
using Rendario.Applications.SAL.Vacuum;
using Rendario.Common.Metadata;

namespace Plugin.SEM.Interfaces
{
    public class ChamberPumpingState
    {
        public bool IsPumping;
        public bool IsVenting;
        public bool IsStable;

        public bool IsHivac;
        public bool IsLowvac;
        public bool IsESEM;

        public bool IsPumped;
        public bool IsVented;

        public bool IsPlasmaCleaning;

        public string StateInfo;
    }
    
    public class ChamberPumpingStateHolder
    {
        /// <summary>
        /// Read on every call, so a snapshot reflects whatever these fields hold when
        /// GetTransferingStructure runs.
        /// </summary>
        public VacuumCompartmentState state;
        public VacuumMode chamberMode;

        public ChamberPumpingState GetTransferingStructure()
        {
            return new ChamberPumpingState()
            {
                IsPumping = IsPumping(),
                IsVenting = IsVenting(),
                IsStable = IsStable(),
                IsHivac = IsHivac(),
                IsLowvac = IsLowvac(),
                IsESEM = IsESEM(),
                IsPumped = IsPumped(),
                IsVented = IsVented(),
                IsPlasmaCleaning = IsPlasmaCleaning(),
                StateInfo = StateInfo()
            };
        }

        public bool IsPumping()
        {
            return state == VacuumCompartmentState.Pumping;
        }

        public bool IsVenting()
        {
            return state == VacuumCompartmentState.Venting;
        }

        public bool IsStable()
        {
            // Anything other than pumping or venting counts as stable, including plasma cleaning.
            return !(IsVenting() || IsPumping());
        }

        public bool IsHivac()
        {
            // Mode flags only hold once the chamber is pumped; high-vacuum mode while still
            // pumping gives false.
            return IsPumped() && chamberMode == VacuumMode.HighVacuum;
        }
        public bool IsLowvac()
        {
            return IsPumped() && chamberMode == VacuumMode.LowVacuum;
        }
        
        public bool IsESEM()
        {
            return IsPumped() && chamberMode == VacuumMode.EnvironmentalSEM;
        }

        public bool IsPumped()
        {
            return IsStable() && state == VacuumCompartmentState.Pumped;
        }

        public bool IsVented()
        {
            return IsStable() && state == VacuumCompartmentState.Vented;
        }

        public bool IsPlasmaCleaning()
        {
            return state == VacuumCompartmentState.PlasmaCleaning;
        }

        /// <summary>
        /// Checks run in priority order, so a pumped chamber in high vacuum reports "pumped
        /// (HIVAC)" rather than "pumped", which only appears for a mode other than the three named
        /// ones; a state matching no check gives "unknown".
        /// </summary>
        public string StateInfo()
        {
            if (IsVenting())
            {
                return "venting";
            }
            if (IsPumping())
            {
                return "pumping";
            }
            if (IsHivac())
            {
                return "pumped (HIVAC)";
            }
            if (IsLowvac())
            {
                return "pumped (LOWVAC)";
            }
            if (IsESEM())
            {
                return "pumped (ESEM)";
            }
            if (IsPumped())
            {
                return "pumped";
            }
            if (IsVented())
            {
                return "vented";
            }
            if (IsPlasmaCleaning())
            {
                return "plasmacleaning";
            }
            return "unknown";
        }

    }
}
