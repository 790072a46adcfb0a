using Rendario.Types;
using Maps.Common.PerseusBase;
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Defines properties of SemTileLayerAcquisitionJobParameters.
    /// </summary>
    public interface ISemTilelayerAcquisitionJobParameters : ISemJobParameters, IJob, INotifyPropertyChanged, IQueryTileLayerJob, ITileLayerJob
    {
        /// <summary> Physical plane on which the slices are acquired. </summary>
        int PhysicalPlane { get; set; }

        /// <summary> Name of the Tileset. </summary>
        string TilesetName { get; set; }

        /// <summary> Flag whether the slices were acquired. This flag is set to false
        /// if original definition of tiles or stage scaling were changed. Used
        /// in continual serial sectioning job.</summary>
        bool IsAcquired { get; set; }
    }
}
