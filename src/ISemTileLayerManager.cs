/*
 * Adds SEM-specific checks to the Maps tile layer and template managers: whether a layer's axes,
 * scan rotation and beam mode are usable, and whether WD points are set. It also estimates
 * processing storage and total SBFI acquisition time, and deletes processed data.
 */
using System;
using Rendario.Applications.SAL;

using Maps.Plugins.Interfaces;

using Plugin.SEM.Datastructures.DataStructures;

using Rendario.Common.Metadata;


namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// described the tile layers/tile sets properties manager
    /// </summary>
    public interface ISemTileLayerManager : ITileLayerManager, ITileSetTemplateManager
    {
        /// <summary>
        /// The boolean result comes with the axes that failed, returned through the out mask.
        /// </summary>
        bool CheckAxes(ITileLayer tileLayer, out StageAxisMask unavailableAxes);
        bool CheckScanRotation(ITileLayer tileLayer);
        bool CheckBeamMode(ITileLayer tileLayer);

        bool IsWDPointSets(ITileLayer tileLayer);


        /// <param name="layerArg">input data</param>
        /// <returns>bytes</returns>
        long ComputeSpaceNeededForProcessingService(ITileLayer layerArg);

        TimeSpan EstimateSBFITotalAcquisitionTime();

        event EventHandler SomeTilesetTimeEstimationChanged;

        event EventHandler AcquisitionConditionChanged;

        void DeleteProcessedData(ITileLayer tileLayer);
    }
}
