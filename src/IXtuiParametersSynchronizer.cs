using Rendario.Applications.SAL;
using Rendario.Common.Metadata;
using Plugin.SEM.Datastructures;
using Plugin.SEM.XTUIInteroperability;
using System;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Provides access to XTUI acquisition parameters by implementations.
    /// </summary>
    public interface IXtuiParametersSynchronizer
    {
        /// <summary>
        /// Check IsAvailable before use; AvailabilityChanged reports when availability changes.
        /// </summary>
        event EventHandler AvailabilityChanged;
        bool IsAvailable();
        /// <summary>
        /// Looks up presets by use case and beam type given as strings.
        /// </summary>
        PresetsGroup GetColumnPresets(string usecase, string beamtype);

        /// <summary>
        /// Applies one column preset.
        /// </summary>
        void SetColumnPreset(FakeColumnPreset cp);
        //Status related
        void Update_SampleSlicingStatus();
       
        /// <summary>
        /// Shows the guidance text at the given page.
        /// </summary>
        void ShowUserGuidance(string userGuidance, int page);

        /// <summary>
        /// Report a state to Vs
        /// </summary>
        /// <param name="reportedState">The state to reflect in VS.</param>
        void NotifyState(SemPluginState reportedState);

        /// <summary>
        /// Unlock the xT Slicer controls. Should be used after performing slicing to unlock the corresponding
        /// controls in UI.
        /// </summary>
        void UnlockSlicerControls();

        /// <summary>
        /// Lock the xT Slicer controls. Should be used before performing any slicing operations to
        /// block the corresponding controls in UI.
        /// </summary>
        void LockSlicerControls();
    }
}
