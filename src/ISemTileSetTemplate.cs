/*
 * Extends a Maps tile set template with a 16-bit flag and SEM acquisition parameters.
 */
using Maps.Plugins.Interfaces;

namespace Plugin.SEM.Interfaces
{
    public interface ISemTileSetTemplate : ITileSetTemplate
    {
        bool Use16Bit { get; set; }

        ISemAcquisitionParameters AcquisitionParameters { get; set; }
    }
}
