/*
 * Uses new declarations to narrow the base energy-level members to the typed ISemMeaEnergyLevel,
 * and adds copying and memory clearing.
 */
using System.Collections.Generic;
using Rendario.Types;

namespace Plugin.SEM.Interfaces
{
    public interface ISemMeaSettings : ISemMeaSettingsNoExtDep
    {
        new IEnumerable<ISemMeaEnergyLevel> EnergyLevels { get; }

        //above concept of active energy levels
        new ISemMeaEnergyLevel ReferenceEnergyLevel { get; }

        void CopyFrom(ISemMeaSettings semMeaSettings);

        void ClearMemory();
    }

}
