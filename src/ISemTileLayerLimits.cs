/*
 * Extends the Maps tile layer limits with support flags and integer min/max bounds for line
 * integration and scan interlacing. It also declares events for changes to these and to the dwell
 * time and working distance limits.
 */
using System.ComponentModel;
using Maps.Plugins.Interfaces;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// tile layer properties limits description
    /// </summary>
    public interface ISemTileLayerLimits : ITileLayerLimits, INotifyPropertyChanged
    {
        bool LineIntegrationSupported { get; }
        int LineIntegrationMax { get; }
        int LineIntegrationMin { get; }
        bool ScanInterlacingSupported { get; }
        int ScanInterlacingMax { get; }
        int ScanInterlacingMin { get; }

        /// <summary>
        /// These are plain EventHandler events, so they carry no limit values themselves.
        /// </summary>
        event System.EventHandler DwellTimeLimitsChanged;
        event System.EventHandler WorkingDistanceLimitsChanged;
        event System.EventHandler LineIntegrationLimitsChanged;
        event System.EventHandler ScanInterlacingLimitsChanged;
    }
}
