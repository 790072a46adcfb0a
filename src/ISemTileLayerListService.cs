using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Maps.Plugins.Interfaces;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Singleton of that must be used for creation<br/>
    /// and maintenance of tilelayer jobs
    /// </summary>
    public interface ISemTileLayerListService
    {

        /// <summary>
        /// Is raised whenever, constant structure of the list is changed.
        /// I.e. when element is added or removed.
        /// But not when executation properties of job inside this list are changed.
        /// </summary>
        event EventHandler ListOfTilelayersChanged;


        /// <summary>
        /// Is raised whenever, list of currently scheduled jobs is modified
        /// i.e. whenever new job starts or any job is finished, canceled, or paused.
        /// </summary>
        event EventHandler<IReadOnlyCollection<ISemTilelayerAcquisitionJobParameters>> JobsScheduledOrErrorChanged;



        /// <summary>
        /// Gets called when project is changed.
        /// </summary>
        void InitializeAfterProjectChanged();

        /// <summary>
        /// Notifies the service that a tile layer was reset.
        /// </summary>
        void NotifyTileLayerReset();


        /// <summary>
        /// Register and unregister must be paired per job, or FindExistingJobForLayer returns stale
        /// or missing jobs.
        /// </summary>
        void TileLayerJobCreated(ISemTilelayerAcquisitionJobParameters jobParams);
        /// <summary>
        /// Counterpart of TileLayerJobCreated.
        /// </summary>
        void TileLayerJobRemoved(ISemTilelayerAcquisitionJobParameters jobParams);
        /// <summary>
        /// Finds existing job to a given layer. !!!If scheduleChangesPreview or TileStatesPreview are not synced, the results may be inconsisten!!!
        /// </summary>
        /// <param name="tileLayer">tileset for search</param>
        /// <returns>Job of a tileset if found. Null otherwise.</returns>
        ISemTilelayerAcquisitionJobParameters FindExistingJobForLayer(ITileLayer tileLayer);

        /// <summary>
        /// check if a tilset is acquired in this round of sbfi,
        /// doesn't take into account wheter the scheduling is enabled
        /// 
        /// </summary>
        /// <param name="tileLayer"></param>
        bool IsTilsetAcquiredInThisSBFIRound(ITileLayer tileLayer);
        
        /// <summary>
        /// Read-only read of tilesets that shall be brief aligned, as well as acquired in SBFI mode
        /// </summary>
        ReadOnlyCollection<ISemTilelayerAcquisitionJobParameters> SbfiModeTilesetsParametersSelectedForAcquisition { get; }
        
        /// <summary>
        /// Read-only read of tilesets that are used in SBFI mode
        /// </summary>
        ReadOnlyCollection<ISemTilelayerAcquisitionJobParameters> SbfiModeTilesetsParameters { get; }
        /// <summary>
        /// Read-only read of tilesets that are used in current mode
        /// </summary>
        ReadOnlyCollection<ISemTilelayerAcquisitionJobParameters> CurrentModeTilesetsParameters { get; }

        /// <summary>
        /// Returns next tile job for acquisition
        /// </summary>
        /// <returns></returns>
        ISemTilelayerAcquisitionJobParameters GetNextForAcquisition();
        /// <summary>
        /// Next job to brief align, counterpart of GetNextForAcquisition.
        /// </summary>
        ISemTilelayerAcquisitionJobParameters GetNextForBriefAligning();



        /// <summary>
        /// Marks the job done for this SBFI round; MarkAll methods re-arm all jobs for the next
        /// round.
        /// </summary>
        void AcquisitionFinishedForThisSbfiRound(ISemTilelayerAcquisitionJobParameters parameters);
        /// <summary>
        /// Marks aligning done for this SBFI round.
        /// </summary>
        void AligningFinishedForThisSBFIRound(ISemTilelayerAcquisitionJobParameters parameters);
        /// <summary>
        /// Resets the progress of all jobs.
        /// </summary>
        void ResetProgresses();

        /// <summary>
        /// Marks all jobs for aligning in this SBFI round.
        /// </summary>
        void MarkAllTileLayerJobForAligningInSBFIRound();

        /// <summary>
        /// Marks all jobs to run in this SBFI round.
        /// </summary>
        void MarkAllTileLayerJobForRunInSBFIRound();
        

        /// <summary>
        /// Shift is relative to the current position; MoveTilelayerJobToIndex takes an absolute
        /// index.
        /// </summary>
        void MoveTilelayerJobInList(ISemTilelayerAcquisitionJobParameters job, int relativeShift);
        /// <summary>
        /// Absolute index in the job list.
        /// </summary>
        void MoveTilelayerJobToIndex(ISemTilelayerAcquisitionJobParameters job, int index);

        /// <summary>
        /// Checks whether another layer selected for acquisition uses this tile layer.
        /// </summary>
        bool IsTileLayerUsedBySomeOtherTilelayerThatIsSelectedForAcquisition(ITileLayer tsLayer);
    }
}
