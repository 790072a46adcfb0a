/*
 * Holds per-project SEM settings: version info, VS job settings, stage settings history and job
 * type. JobTime and JobStartTime are nullable and read-only here, and JobStarted and JobEnded are
 * the only methods declared.
 */
using System;
using Plugin.SEM.Interfaces.Enums;

using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{

    public interface ISemProjectSettings : INotifyPropertyChanged
    {

        /// <summary>
        /// Gets sem project version info.
        /// </summary>
        IVersionInfo VersionInfo { get; }


        IVsJobSettings VsJobSettings { get; }

        ISemStageSettingsHistory StageSettingsHistory { get; }

        Nullable<TimeSpan> JobTime { get; }
        Nullable<DateTime> JobStartTime { get; }

        JobType JobType { get; set; }
        void JobStarted();
        void JobEnded();
    }
}
