/*
 * Adds typed beam voltage, current and depth to an energy level, a comparison between two levels,
 * and a check on its optical settings.
 */
using Rendario.Types;
using DataStructures = Plugin.SEM.Interfaces.DataStructures;

namespace Plugin.SEM.Interfaces
{
    public interface ISemMeaEnergyLevel : ISemMeaEnergyLevelNoExtDep
    {

        Volt BeamHighVoltage { get; set; }
        Ampere BeamCurrent { get; set; }
        Length Depth { get; set; }

        bool IsSameLevel(ISemMeaEnergyLevel other);
        
        
        bool OpticalSettingsHasValues();
    }
}
