using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;


namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Adds per-level use flags to the energy stack, so a subset of levels can be acquired.
    /// </summary>
    public interface ISemMeaSettingsCheckableNoExtDep : ISemMeaSettingsNoExtDep, INotifyPropertyChanged
    {
        Guid ReferencedTileLayerGuid { get; }
        /// <summary>
        /// One flag per energy position; read-only, so flags change only through
        /// SetMeaEnergyUseFlag.
        /// </summary>
        ReadOnlyCollection<bool> UsedEnergyPositions { get; }
        /// <summary>
        /// Relates to ReferencedTileLayerGuid and the custom and other-layer switch methods.
        /// </summary>
        bool IsCustom { get; }

        /// <summary>
        /// Count of the levels that will be acquired.
        /// </summary>
        int NumberOfUsedEnergyLevels { get; }  // levels that will be used for acquisition
        IEnumerable<ISemMeaEnergyLevelNoExtDep> UsedEnergyLevels { get; }  // levels that will be used for acquisition

        /// <summary>
        /// Index within the used levels, which can differ from ReferenceEnergyIndex over all
        /// levels.
        /// </summary>
        int UsedEnergiesReferenceEnergyIndex { get; }   // Index of reference energy on the list 

        /// <summary>
        /// Index addresses a position in UsedEnergyPositions.
        /// </summary>
        void SetMeaEnergyUseFlag(int index, bool value);

        /// <summary>
        /// Flag on whether alignments are applied.
        /// </summary>
        bool ApplyAlignments { get; set; }
    }
}
