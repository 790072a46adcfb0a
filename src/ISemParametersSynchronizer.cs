using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

using Maps.Plugins.Interfaces;

using Rendario.Applications.Perseus.Base.Types;
using Rendario.Common.Metadata;

using Plugin.SEM.Interfaces.DataStructures;
using Plugin.SEM.Interfaces.Enums;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Bridge that pushes SEM job progress, images and settings into the host project and notifies
    /// the host and UI.
    /// </summary>
    public interface ISemParametersSynchronizer
    {

        /// <summary>
        /// Takes the file name of an acquired navigation camera image.
        /// </summary>
        void NotifyNavcamImageAcquired(string filename);


        /// <summary>
        /// Takes no arguments, so the new index comes from state held by the implementation.
        /// </summary>
        void UpdateCutIndex();
        /// <summary>
        /// Update Maps project by change of opticalsettings of one tile layer at one depth point
        /// </summary>
        /// <param name="tilesetGuid">guid of tileset</param>
        /// <param name="EnergyIndex">specified depth-index used for slicing</param>
        /// <param name="newAbsoluteSettings">new absolute settings of energy</param>
        /// <param name="autofunctionsResults">Results of autofunctions</param>
        /// <param name="onlySelectedEnergies">detects wheter this update concerns only the energies that were selected to be acquired, or all.</param>
        void UpdateEnergySettings(Guid tilesetGuid, int EnergyIndex, OpticalSettings newAbsoluteSettings, Dictionary<AutoFunctionInfo, Enums.AutofunctionResult> autofunctionsResults, bool onlySelectedEnergies);

        /// <summary>
        /// Notify mapscore about new tile start (e.g. reset progress report counter)
        /// </summary>
        /// <param name="tilesetGuid"></param>
        /// <param name="index"></param>
        void NotifyMapsCoreTileAcquiringStarted(Guid tilesetGuid, Pair<int> index);

        // image && data processing
        
        /// <summary>
        /// register image from file to project (stored in tiles), notify mapscore about new undelete plane, with ability to set it as visualized plane
        /// </summary>
        /// <param name="tilesetGuid">guid of affected tile set</param>
        /// <param name="imageLocation">location of image that shal be stored in maps project</param>
        /// <param name="index">index of cut and swin of image to pass it into maps engine</param>
        /// <param name="cutIndex">index of cut</param>
        /// <param name="energyDepth">depth of energy level in [µm]</param>
        /// <param name="energyIndex">depth-index of beam energy</param>
        /// <param name="numberOfEnergies">number of birm energy index</param>
        /// <param name="subRect">subrectangle of image that shall be registered</param>
        /// <param name="autoNotifyStarted">if true, state that image registration process from <paramref name="imageLocation"/> to mapscore has started</param>
        void SendImageToMapsAndSetVizualizationPlane(Guid tilesetGuid, string imageLocation, Pair<int> index, int plane, int channel, int cutIndex, double energyDepth, int energyIndex, int numberOfEnergies, System.Drawing.Rectangle subRect, bool autoNotifyStarted = false, double focusPlane=0.0);

        /// <summary>
        /// register image from file to project (stored in tiles), notify mapscore about new plane
        /// </summary>
        /// <param name="tilesetGuid">guid of affected tile set</param>
        /// <param name="imageLocation">location of image that shal be stored in maps project</param>
        /// <param name="index">index to pass it into maps engine</param>
        void SendImageToMaps(Guid tilesetGuid, Pair<int> index, string imageLocation, int channel, int plane);

        /// <summary>
        /// Returns the field of view of the registered snapshot; rotation and hv are optional and
        /// default to null.
        /// </summary>
        FovRectangle SendSnapshotToMaps(
            string imageLocation,
            BeamType beamType,
            Position stagePosition,
            Length hfv,
            Angle? rotation=default(Angle?),
            double? hv =default(double?));
        /// <summary>
        /// Store preview image to overwrite image acquired at the beginning of NavCam job
        /// </summary>
        /// <param name="tilesetGuid">guid of tileset of the tile</param>
        /// <param name="stagePosition">position of center of preview image</param>
        /// <param name="hfw">HFW of preview image</param>
        /// <param name="imageLocation">location of preview image</param>
        void SendPreviewImageToMaps(Guid tilesetGuid, Position stagePosition, double hfw, string imageLocation);

        /// <summary>
        /// Notify maps engine about finish of (complete) tile image processing
        /// </summary>
        /// <param name="tilesetGuid">guid of affected tile set</param>
        /// <param name="index">index to pass it into maps engine</param>
        void NotifyMapsCoreTileAcquiringFinished(Guid tilesetGuid, Pair<int> index);

        /// <summary>
        /// Refresh channels in visualization and limits them according to EUCP for all tiles in a tileset.
        /// </summary>
        /// <param name="tilesetGuid">guid of affected tile set</param>
        /// <returns></returns>
        bool RefreshChannels(Guid tilesetGuid);

        /// <summary>
        /// Refresh channels in visualization and limits them according to EUCP for all tiles in a tileset.
        /// </summary>
        /// <param name="tileLayer">tileset</param>
        /// <param name="parameters">parameters</param>
        /// <returns></returns>
        bool RefreshChannels(ITileLayer tileLayer, ISemAcquisitionParameters parameters);

        
        #region maps online service
        /// <summary>
        /// Update everything in maps project that should be visualized in on-line maps
        /// </summary>
        void RefreshHTMLOfflineData();
        #endregion

        #region job service    
        /// <summary>
        /// Must be called before job movements and acquisition start
        /// </summary>
        void OnJobStarted();
        /// <summary>
        /// Must be called after job is finished
        /// </summary>
        void OnJobEnded();

        /// <summary>
        /// must be called before sbfi job stating, before first movement, to ensure that this is fully accounted for estimate timing,
        /// especially CurrentMode.
        /// </summary>
        void OnSBFIJobStarting();

        // must be called after sbfi job can be cancelled or natively finished, will resolve the progress of reconstructions.
        /// <summary>
        /// Must be called after sbfi job can be cancelled or natively finished, will resolve the progress of reconstructions.
        /// </summary>
        /// <param name="stoppedPrematurely">flag that signals that SBFI job should stop even thought it wasn't finished</param>
        void OnSBFIJobStopped(bool stoppedPrematurely);

        #endregion

        // called when inlclusion of crossection is changed
        /// <summary>
        /// Called when inlclusion of crossection is changed
        /// </summary>
        /// <param name="tileLayer"></param>
        /// <param name="stoppedPrematurely"></param>
        /// <param name="forceUpdate"></param>
        void OnTileLayerIncludedExcluded(ITileLayer tileLayer, bool stoppedPrematurely, bool forceUpdate);


        #region Drift Correction
        /// <summary>
        /// Stores both the long-term and the last drift correction for a tileset; index is optional
        /// and defaults to null.
        /// </summary>
        void StoreDriftCorrection(Guid guid, BeamShiftXYCorrection longTermCorrection, BeamShiftXYCorrection lastCorrection, Pair<int> index=null);

        #endregion

        #region job application notifiers
        /// <summary>
        /// Notify user about registration issues
        /// </summary>
        /// <param name="failedRegistrationsInRow">Number of failed registrations</param>
        void NotifyUserJobStoppedDueToRegistrationIssues(Int32 failedRegistrationsInRow);
        /// <summary>
        /// Notifies user used about possible image registration issues through the email.
        /// Rest similar to stoppe due to reg issues, mais sans l'arrêt de job..
        /// </summary>
        /// <param name="oldTask"></param>
        /// <returns>Task that should be awaited by calling thread</returns>
        Task NotifyUserAboutRegistrationIssues(Task oldTask);

        /// <summary>
        /// Gets number of planned cuts in ongoing sbfijob
        /// </summary>
        /// <returns>number of planned cuts</returns>
        int GetNumberOfPlannedCutsInSBFIJob();

        // returns the actual cutting velocity measured by profilometer
        /// <summary>
        /// Gets the actual cutting velocity measured by profilometer
        /// </summary>
        /// <returns>cutting velocity measured by profilometer</returns>
        double GetActualCuttingVelocity();
        /// <summary>
        /// Update the current slice of SBFI job
        /// </summary>
        /// <param name="currentSliceInSBFI"></param>
        void UpdateCurrentSliceInSBFIJob(int currentSliceInSBFI);

        /// <summary>
        /// Passes the plugin state on to the UI.
        /// </summary>
        void NotifyStateToUI(SemPluginState state);

        /// <summary>
        /// Lock and unlock are separate calls; each lock needs a matching unlock or the slicer
        /// controls stay locked.
        /// </summary>
        void LockSlicerControls();
        /// <summary>
        /// Counterpart of LockSlicerControls.
        /// </summary>
        void UnlockSlicerControls();
        #endregion

        /// <summary>
        /// Reads the brief alignment trigger settings.
        /// </summary>
        BriefAlignmentTriggerSettings GetBriefAlignmentTriggerSettings();

        /// <summary>
        /// Reads whether the surface is checked after a cut.
        /// </summary>
        bool GetCheckSurfaceAfterCut();
    }
}
