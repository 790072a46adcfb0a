/*
 * Combines the checkable and typed MEA settings and re-declares UsedEnergyLevels with the typed
 * level. Adds switching between another tile layer's settings and custom values, and propagation
 * of a beam current to the energy stack.
 */
using System;
using System.Collections.Generic;

namespace Plugin.SEM.Interfaces
{
    public interface ISemMeaSettingsCheckable : ISemMeaSettingsCheckableNoExtDep, ISemMeaSettings
    {
        new IEnumerable<ISemMeaEnergyLevel> UsedEnergyLevels { get; }  // levels that will be used for acquisition

        void SwitchMeaSettingsToUseOtherTileLayer(Guid other);

        void SwitchMeaSettingsToCustom();

        void PropagateBeamCurrentToEnergyStack(double beamCurrent);

        bool SomeOpticalSettingHasValues();
    }

}
