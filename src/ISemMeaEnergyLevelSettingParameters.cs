/*
 * Holds the optical settings of one energy level as nullable doubles and DoublePair values. They
 * can be set one by one, cleared together, or copied from another instance.
 */
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public interface ISemMeaEnergyLevelSettingParameters : INotifyPropertyChanged
    {
        /// <summary>
        /// These are double?, so an unset value stays null and is distinct from 0.0.
        /// </summary>
        double? Gain { get; set; }
        double? Offset { get; set; }
        double? WorkingDistance { get; set; }
        DoublePair Stigmator { get; set; }
        DoublePair StigmatorCenteringX { get; set; }
        DoublePair StigmatorCenteringY { get; set; }
        DoublePair LensAlignment { get; set; }
        DoublePair SourceTilt { get; set; }
        DoublePair PositionShift { get; set; }

        bool IsDefault { get; }

        void Clear();
        void CopyFrom(ISemMeaEnergyLevelSettingParameters other);
    }

}
