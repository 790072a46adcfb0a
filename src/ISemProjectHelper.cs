using System;
using System.Collections.Generic;
using System.ComponentModel;

using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;

using Plugin.SEM.Datastructures.Enums;
using Plugin.SEM.Interfaces.DataStructures;
using Plugin.SEM.Interfaces.EventArgs;

using Rendario.Applications.Perseus.Base.Types;


namespace Plugin.SEM.Interfaces
{
    /// <summary>
    ///     Helper class for Maps project manipulations
    /// </summary>
    public interface ISemProjectHelper : IProcessingHelper, IProcessingHelperNoExtDep
    { 
        //new function interface to call mapscoreinterface funcitons

        /// <summary>
        ///     Occurs when project is closed or job settings parameters
        /// </summary>
        event EventHandler<PropertyChangedEventArgs> SomeAcqSettingsChanged;

        /// <summary>
        /// Raised after the project changes; CurrentProjectChanging is raised before it.
        /// </summary>
        event EventHandler CurrentProjectChanged;

        /// <summary>
        ///     Occurs before current maps project is changed
        /// </summary>
        event EventHandler CurrentProjectChanging;

        /// <summary>
        ///     Occurs when VS workflow activation is changed
        /// </summary>
        event EventHandler<bool> VsWorkflowActivatedChanged;

        #region Properties and events declarations

        /// <summary>
        ///     Gets current main window service reference
        /// </summary>
        IApplicationService ApplicationService { get; }

        /// <summary>
        ///     Gets raw MapsCore interface instance
        /// </summary>
        IMapsInteroperability Maps { get; }

        /// <summary>
        ///     Gets object that selects scheduled jobs for execution
        /// </summary>
        IJobAcquisitionSelectionService JobAcquisitionSelectionService { get; }

        /// <summary>
        ///     Gets currently selected template
        /// </summary>
        ITileSetTemplate ActiveTemplate { get; }

        /// <summary>
        ///     Gets flag that says if any job is running
        /// </summary>
        bool IsSomeJobRunning { get; }

        /// <summary>
        ///     Gets job director service
        /// </summary>
        IJobDirectorService JobDirectorService { get; }

        /// <summary>
        /// Gets job type operation service
        /// </summary>
        IJobTypeService JobTypeService { get; }

        /// <summary>
        ///     Gets or sets a value indicating whether VS workflow is activated
        /// </summary>
        bool VsWorkflowActive { get; set; }

        /// <summary>
        ///     Gets the Mail service.
        /// </summary>
        IMailService MailService { get; }

        /// <summary>
        /// Gets the FocalReferencePlaneService
        /// </summary>
        IFocalReferencePlaneService FocalReferencePlaneService { get; }

        #endregion

        #region Layer management

        /// <summary>
        /// Search for tile layer by guid in tileset list
        /// </summary>
        /// <param name="guid">guid to search</param>
        /// <returns>found tile layer or null</returns>
        ITileLayer FindTilelayer(Guid guid);

        /// <summary>
        /// Search for tile layer by guid in tileset list and return it's parameters to output
        /// </summary>
        /// <param name="guid">guid to search</param>
        /// <param name="parameters">parameters of found tile layer</param>
        /// <returns>found tile layer or null</returns>
        ITileLayer FindTilelayer(Guid guid, out ISemAcquisitionParameters parameters);

        /// <summary>
        /// Seek for tile layer with highest reference energy and return it with it's parameters
        /// </summary>
        /// <param name="parameters">parameters of found tile layer</param>
        /// <returns>found tile layer or null</returns>
        ITileLayer FindTilesetAndParametersWithHighestReferenceEnergy(out ISemAcquisitionParameters parameters);

        /// <summary>
        /// Returns the SEM acquisition parameters of the given tile layer.
        /// </summary>
        ISemAcquisitionParameters GetTilesetParameters(ITileLayer srcLayer);

        /// <summary>
        /// Retrieves SurfaceAnalysisArea and returns its parameters
        /// </summary>
        /// <param name="parameters">parameters of found layer</param>
        /// <returns>found layer group or null</returns>
        IAnnotationLayer GetSurfaceAnalysisArea(out ISurfaceAnalysisAreaParameters parameters);

        /// <summary>
        /// Checks if SurfaceAnalysisArea exists
        /// </summary>
        /// <returns>True if SurfaceAnalysisArea exists, otherwise returns false</returns>
        bool IsSurfaceAnalysisAreaDefined();

        /// <summary>
        /// Switches visibility of SurfaceAnalysisArea
        /// </summary>
        /// <param name="show">If true, shows annotation layer, hides otherwise</param>
        void ShowOrHideSurfaceAnalysisAreaIfExists(bool show);

        /// <summary>
        /// Creates an annotation layer in the group at x, y with radius, fields of view and scan
        /// rotation in degrees.
        /// </summary>
        IAnnotationLayer CreateAnnotationLayer(ILayerGroup grp, string name, double x, double y, double r, double hfv, double vfv, double scanrot_deg);

        /// <summary>
        /// Gets list of tile layers over all tilesets
        /// </summary>
        /// <returns></returns>
        List<ITileLayer> GetAllTileLayers();

        /// <summary>
        /// Gets the list of tile layers over all tilesets that are only for SBFI.
        /// </summary>
        /// <returns></returns>
        List<ITileLayer> GetSBFITileLayers();

        /// <summary>
        /// Three filters over the SBFI tile layers: suitable for debris analysis, checked for
        /// debris analysis, and checked for acquisition.
        /// </summary>
        List<ITileLayer> GetSBFITileLayersConvenientForDebrisAnalysis();
        List<ITileLayer> GetSBFITileLayersCheckedForUsageForDebrisAnalysis();
        List<ITileLayer> GetSBFITileLayersCheckedForAcquisition();

        /// <summary>
        /// Comparison-style result for ordering tile layers by acquisition order, for use with
        /// List.Sort.
        /// </summary>
        int CompareTilelayersWithRespectToAcquisitionOrder(ITileLayer x, ITileLayer y);

        /// <summary>
        /// Creates (if not exist) and gets layer group with specified name
        /// </summary>
        /// <param name="nameGroup">Name of layer group</param>
        /// <returns>layer group instance</returns>
        ILayerGroup FindOrCreateLayerGroup(string nameGroup);

        /// <summary>
        /// Creates (if not exist) point drawing object within specified layer group
        /// </summary>
        /// <param name="grp">drawing layer group</param>
        /// <param name="x">x-coordinate</param>
        /// <param name="y">y-coordinate</param>
        /// <param name="radius">radius</param>
        void DrawPoint(ILayerGroup grp, string name, double x, double y, double radius = 0.000001);

        //from mapsmacro:
        /// <summary>
        /// draws rectangle into drawing layer in maps
        /// </summary>
        /// <param name="x">x-coordinate of center of rectangle</param>
        /// <param name="y">y-coordinate of center of rectangle</param>
        /// <param name="hfv">horizontal field of view(hfw) of rectangle</param>
        /// <param name="vfv">vertical field of view(vfw) of rectangle</param>
        /// <param name="scanrot_deg">scan rotation of rectangle</param>
        void DrawRectangle(ILayerGroup grp, string name, double x, double y, double hfv, double vfv, double scanrot_deg);

        /// <summary>
        /// Deletes layer group by its name
        /// </summary>
        /// <param name="nameGroup">name of layer group</param>
        void DeleteLayerGroups(string nameGroup);

        /// <summary>
        /// Creates the canvas if missing, like FindOrCreateLayerGroup.
        /// </summary>
        ILayerGroup FindOrCreateCanvas(string nameGroup);

        /// <summary>
        /// creates a new tilelayer with data structure like in a template , but without data:
        /// </summary>
        /// <param name="resolution">resolution</param>
        /// <param name="newHFV">hfw</param>
        /// <param name="acquisitionPosition"> position of tile on stage that will be acquired</param>
        /// <param name="name">name of tile</param>
        /// <param name="stageRot_deg">Angle of stage rotation in degrees</param>
        /// <returns> new tilelayer instance allocated in a tileset, but without any data</returns>
        ITileLayer CreateTileLayer(Pair<int> resolution, double newHFV, AcquisitionPosition acquisitionPosition, string name, double stageRot_deg);

        /// <summary>
        /// Copies an existing tile layer and updates it with the given position.
        /// </summary>
        ITileLayer CopyAndUpdateTileLayer(ITileLayer tileLayerToCopy, Position position);

        /// <summary>
        /// Create tile layer from parameters
        /// </summary>
        /// <param name="template">Template</param>
        /// <param name="position">Scan rotation, position and depth of a tile</param>
        /// <param name="name">Name of a tile</param>
        /// <param name="hfw">HFW of a tile. If equals null, default one is supposed to be used</param>
        /// <returns>Newly created tile layer instance</returns>
        ITileLayer CreateTileLayerFromTemplate(ITileSetTemplate template, AcquisitionPosition position, string name, Length? hfw, double stageRot_deg);

        /// <summary>
        /// Get default template for specified mode
        /// </summary>
        /// <param name="vacuumMode">vacuum mode</param>
        /// <returns>Default template instance</returns>
        ITileSetTemplate GetDefaultTemplateForMode(VacuumMode vacuumMode);

        /// <summary>
        /// Get all templates for specified mode
        /// </summary>
        /// <param name="mode">vacuum mode</param>
        /// <returns>Collection of template instances</returns>
        IEnumerable<ITileSetTemplate> GetTemplatesForMode(VacuumMode mode);

        /// <summary>
        /// Saves current tile layer as SEM-capable template
        /// </summary>
        /// <param name="tileLayer">Tile layer to save</param>
        /// <param name="templateName">Name to store</param>
        void CreateAndAddTemplateFromTileLayer(ITileLayer tileLayer, string templateName);

        /// <summary>
        /// Checks if template with specified name is already here.
        /// </summary>
        /// <param name="name">Checked template name</param>
        /// <returns>True if tempalte exists, false otherwise.</returns>
        bool IsTemplateAvailable(string name);

        #endregion

        #region Connection states checks
        /// <summary>
        /// Gets flag that say about communication with server over SEM plugin
        /// </summary>
        /// <returns>communication</returns>
        bool IsSemPluginOnline();

        /// <summary>
        /// Separate checks for plugin online, microscope connection and microtome availability.
        /// </summary>
        bool IsMicroscopeConnected();

        /// <summary>
        /// Reports whether the microtome is available.
        /// </summary>
        bool IsMicrotomeAvailable();
        #endregion

    }
}
