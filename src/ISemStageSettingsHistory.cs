/*
 * Stack-style history of stage settings with push, pop and peek, plus copying, clearing and a
 * change event.
 */
using System;

namespace Plugin.SEM.Interfaces
{
    public interface ISemStageSettingsHistory
    {
        void Clear();
        void CopyFrom(ISemStageSettingsHistory other);

        void PushStageSettings(ISemStageSettings stageSettings);

        ISemStageSettings PopStageSettings();

        ISemStageSettings PeekStageSettings();

        event EventHandler StageSettingsHistoryChanged;

    }
}
