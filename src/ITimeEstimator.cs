using System;
using System.Collections.Generic;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Time estimates for acquisitions; most results are in milliseconds, as the comments below
    /// say.
    /// </summary>
    public interface ITimeEstimator
    {
        /// <summary>
        /// Experimentally determine how long it takes for eMerlin to switch energy levels
        /// </summary>
        double EnergySwitchTime { get; }

        /// <summary>
        /// Estimates total time need for acquiring the provided tile layer.
        /// </summary>
        /// <param name="layerGuid">Guid of the tile layer.</param>
        /// <returns>Estimated total time in ms.</returns>
        long EstimateTotalTilesetAcquisitionTime(Guid layerGuid);

        /// <summary>
        /// Estimates the time needed for acquiring a single tile from the tile layer.
        /// </summary>
        /// <param name="layerGuid">Guid of the tile layer.</param>
        /// <returns>Estimated time for a single tile acquisition.</returns>
        double EstimateSingleTileAcquisitionTime(Guid layerGuid);

        /// <summary>
        /// Estimates the time needed to acquire whole cut saved as certain tile layer.
        /// </summary>
        /// <param name="layerGuid">Guid of the tile layer.</param>
        /// <param name="forceComputation">Forces re-computation of the parameters, even if they are already computed.</param>
        /// <returns>Estimated time in ms.</returns>
        long EstimateSingleCutTilesetAcquisitionTime(Guid layerGuid, bool forceComputation = false);

        /// <summary>
        /// Total estimate for a whole serial sectioning run.
        /// </summary>
        long EstimateTotalSBFIAcquisitionTime();

        /// <summary>
        /// Estimates the numerical value time for aligning an tileset just by doing local autofunction which are set to capture at least one 
        /// tile before stabilization process.
        /// </summary>
        long EstimateLocalAligningTime(Guid layerGuid);

        /// <summary>
        /// Estimates the numerical value time for aligning an tileset, by autofunction computation estimate.
        /// This is the time needed to perform all autofunctions by list afs times number of tiles of 
        /// the tileset.
        /// </summary>
        long EstimateAligningTime(IEnumerable<IAutofunctionDefinition> afs);

        /// <summary>
        /// Estimates of cutting, debris detection and debris removal, returned as double.
        /// </summary>
        double EstimateCuttingTime();

        double EstimateDebrisDetection();
        double EstimateDebrisRemoval();
        /// <summary>
        /// Stabilization time for one cut covering tilesCount tiles, e.g. 10 tiles at the single
        /// estimate of 500 gives about 5000.
        /// </summary>
        long EstimateStabilizationTimeForSingleCut(Guid layerGuid, int tilesCount);
        double EstimateSingleStabilizationTime(Guid layerGuid);
    }
}
