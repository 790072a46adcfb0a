/*
 * Checks how ChamberPumpingStateHolder turns a compartment state and a vacuum mode into its text
 * and flags. It also checks that the transfer structure copies every flag and the text for all
 * state and mode combinations.
 */
using System;
using Rendario.Applications.SAL.Vacuum;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class ChamberPumpingStateTests
    {
        /// <summary>
        /// The rows expect the mode to be named only for Pumped, with an undefined mode giving
        /// plain "pumped". Venting, pumping, vented and plasma cleaning ignore the mode, and an
        /// undefined state gives "unknown".
        /// </summary>
        [Theory]
        [InlineData(VacuumCompartmentState.Venting, VacuumMode.HighVacuum, "venting")]
        [InlineData(VacuumCompartmentState.Pumping, VacuumMode.HighVacuum, "pumping")]
        [InlineData(VacuumCompartmentState.Pumped, VacuumMode.HighVacuum, "pumped (HIVAC)")]
        [InlineData(VacuumCompartmentState.Pumped, VacuumMode.LowVacuum, "pumped (LOWVAC)")]
        [InlineData(VacuumCompartmentState.Pumped, VacuumMode.EnvironmentalSEM, "pumped (ESEM)")]
        [InlineData(VacuumCompartmentState.Pumped, (VacuumMode)99, "pumped")]
        [InlineData(VacuumCompartmentState.Vented, VacuumMode.HighVacuum, "vented")]
        [InlineData(VacuumCompartmentState.PlasmaCleaning, VacuumMode.HighVacuum, "plasmacleaning")]
        [InlineData((VacuumCompartmentState)99, VacuumMode.HighVacuum, "unknown")]
        public void StateInfoNamesTransitionsFirstAndAVacuumModeOnlyOncePumped(VacuumCompartmentState state, VacuumMode mode, string expected)
        {
            // The state and the mode are public fields set directly, so no device is needed.
            var holder = new ChamberPumpingStateHolder { state = state, chamberMode = mode };

            Assert.Equal(expected, holder.StateInfo());
        }

        [Fact]
        public void TransferingStructureCarriesEveryFlagAndTheText()
        {
            // Covers all 5 × 3 = 15 defined combinations and compares each Is method with the flag
            // of the same name.
            foreach (VacuumCompartmentState state in Enum.GetValues(typeof(VacuumCompartmentState)))
            {
                foreach (VacuumMode mode in Enum.GetValues(typeof(VacuumMode)))
                {
                    var holder = new ChamberPumpingStateHolder { state = state, chamberMode = mode };
                    var s = holder.GetTransferingStructure();

                    Assert.Equal(
                        new[] { holder.IsPumping(), holder.IsVenting(), holder.IsStable(), holder.IsHivac(), holder.IsLowvac(), holder.IsESEM(), holder.IsPumped(), holder.IsVented(), holder.IsPlasmaCleaning() },
                        new[] { s.IsPumping, s.IsVenting, s.IsStable, s.IsHivac, s.IsLowvac, s.IsESEM, s.IsPumped, s.IsVented, s.IsPlasmaCleaning });
                    Assert.Equal(holder.StateInfo(), s.StateInfo);
                }
            }
        }

        [Fact]
        public void PlasmaCleaningCountsAsStable()
        {
            // chamberMode is left at its default, which is HighVacuum in the enum used here.
            var holder = new ChamberPumpingStateHolder { state = VacuumCompartmentState.PlasmaCleaning };

            Assert.True(holder.IsStable());
            Assert.True(holder.IsPlasmaCleaning());
            // Plasma cleaning counts as stable, yet it is not reported as pumped.
            Assert.False(holder.IsPumped());
        }
    }
}
