using System.Collections.Generic;
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// setting of beam energy for one level. It contains:
    ///     - Beamhighvoltage (ie 5kv)
    ///     - BeamCurrent (ie 50pA)
    ///     - depth of the level
    /// </summary>
    public interface ISemMeaEnergyLevelNoExtDep : INotifyPropertyChanged
    {
        /// <summary>
        /// Number of frames to acquire for this level; used only when UseNumberOfFrames is set on
        /// the owning settings.
        /// </summary>
        int NumberOfFrames { get; set; }//number of frames to acquire for this beam settings (only used when meam.usenumberofframes is true)

        /// <summary>
        /// Get-only: callers change the optics object in place rather than replacing it.
        /// </summary>
        ISemMeaEnergyLevelSettingParameters SemMeaEnergyLevelOptics { get; }

        /// <summary>
        /// Maps each autofunction to its result for this level; the whole dictionary can be
        /// replaced through the setter.
        /// </summary>
        Dictionary<AutoFunctionInfo, Plugin.SEM.Interfaces.Enums.AutofunctionResult> SemMeaAligningResults { get; set; }
    }

}
