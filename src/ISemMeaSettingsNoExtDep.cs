/*
 * Describes a multi-energy setup: energy levels, a reference level, starting energy, level count,
 * optical spacing and material. It also holds frame-count options and offers a reset.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace Plugin.SEM.Interfaces
{
    public interface ISemMeaSettingsNoExtDep : INotifyPropertyChanged
    {
        IEnumerable<ISemMeaEnergyLevelNoExtDep> EnergyLevels { get; }
        ISemMeaEnergyLevelNoExtDep ReferenceEnergyLevel { get; }

        /// <summary>
        /// ReferenceEnergyIndex is settable while ReferenceEnergyLevel is get-only, so the
        /// reference is chosen by index.
        /// </summary>
        int ReferenceEnergyIndex { get; set; }
        double StartingEnergy { get; set; }
        int NumberOfEnergyLevels { get; set; }
        double OpticalSpacing { get; set; }
        IMaterial Material { get; set; } //just for reference

        int ReferenceNumberOfFrames { get; set; }
        bool UseNumberOfFrames { get; set; }

        string NumberOfFramesString { get; }

        void Clear();
    }

}
