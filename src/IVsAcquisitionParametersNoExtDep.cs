using System.Collections.Generic;
using System.ComponentModel;
using Plugin.SEM.Interfaces.DataStructures;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Acquisition parameters that need none of the external microscope assemblies.
    /// </summary>
    public interface IVsAcquisitionParametersNoExtDep : INotifyPropertyChanged
    {
        /// <summary>
        /// Flags that decide whether a custom beam current and the beam mode are applied.
        /// </summary>
        bool UseCustomBeamCurrent { get; set; }
        bool UseBeamMode { get; set; }

        /// <summary>
        /// Dictates whether drift correction is enabled for image applications.
        /// </summary>
        bool DriftCorrected { get; set; }

        /// <summary>
        /// Only usable if Drift correction is enabled.
        /// </summary>
        DoublePair LongTermDriftCorrection { get; set; }

        /// <summary>
        /// Offline management of the metadata from every layer.
        /// Each layer has an request (tile name) mapped set of metadatas.
        /// </summary>
        Dictionary<Pair<int>, BeamShiftXYCorrection> LastCorrections { get; }

        /// <summary>
        /// Quality of the last servedOutzoomed overview image beam shift of the corresponding tile.
        /// This is used to calculate the average quality of all overview image of all tiles.
        /// </summary>
        BeamShiftXYCorrection LastOverviewCorrection { get; set; }

        /// <summary>
        /// Acquire on every Nth cut; 1 means every cut.
        /// </summary>
        int AcquireEveryNthCut { get; set; }

        /// <summary>
        /// Resets the stored values, including the last corrections.
        /// </summary>
        void Clear();
    }
}
