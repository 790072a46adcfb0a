using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Settings for a serial sectioning job: align after M slices or N minutes, and slice progress.
    /// </summary>
    public interface IVsJobSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Each Align flag turns on its MSlices or NMinutes interval.
        /// </summary>
        bool AlignAfterMSlices { get; set; }
        bool AlignAfterNMinutes { get; set; }
        int MSlices { get; set; }
        int NMinutes { get; set; }
        double SliceThickness { get; set; }
        double TotalDepthOfCuts { get; set; }
        /// <summary>
        /// Input/output for VS plugin UI
        /// </summary>
        double UserDepthOfCuts { get; set; }
        /// <summary>
        /// Current slice index within the running job.
        /// </summary>
        int CurrentSliceInSBFIJob { get; set; }

        /// <summary>
        /// Only nullable due to PCPs
        /// </summary>
        int? NumberOfSlicesToPerform { get; set; }
        /// <summary>
        /// Internal slice count, kept apart from the UI value below.
        /// </summary>
        int TotalNumberOfSlicesPerformed { get; set; }

        /// <summary>
        /// Input/output for VS plugin UI
        /// </summary>
        int UserNumberOfSlicesPerformed { get; set; }
        /// <summary>
        /// Cutting speed and the knife and feed positions used for each cut.
        /// </summary>
        double CuttingVelocity { get; set; }
        double FeedLastCuttingPosition { get; set; }
        double KnifeBeforeSlice { get; set; }
        double KnifeAfterSlice { get; set; }
        double KnifeCameraCenter { get; set; }
        double KnifeParkPosition { get; set; }

        /// <summary>
        /// Indicates whether the processing is suspended by the user or the user sends abort for the autofunction.
        /// </summary>
        bool IsProcessingSuspended { get; set; }
        IPolishingParameters PolishingParameters { get; set; }
        ISurfaceAnalysisAreaParameters SurfaceAnalysisAreaParameters { get; set; }
        bool CheckDebrisAfterCut { get; set; }
        /// <summary>
        /// Copies all settings from another instance.
        /// </summary>
        void CopyFrom(IVsJobSettings other);
    }
}
