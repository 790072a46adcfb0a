using System;
using System.Collections.Generic;

namespace Plugin.SEM.Interfaces.EventArgs
{
    /// <summary>
    /// event used to connect changes in plane status (corrected focus differences) to the model to update the UI
    /// </summary>
    public class PlaneStatusUpdateEventArgs : System.EventArgs
    {
        /// <summary>
        /// plane status model information
        /// </summary>
        public IEnumerable<ISemPlaneInfo> SemPlaneInfos
        {
            get;
        }
       
        /// <summary>
        /// relevant tilelayer
        /// </summary>
        public Maps.Plugins.Interfaces.ITileLayer TileLayer
        {
            get;
        }

        /// <summary>
        /// initialize the EventArgs with all relevant informations
        /// </summary>
        /// <param name="semPlaneInfos">plane status model information</param>
        /// <param name="tileLayer">relevant tilelayer</param>
        public PlaneStatusUpdateEventArgs(IEnumerable<ISemPlaneInfo> semPlaneInfos, Maps.Plugins.Interfaces.ITileLayer tileLayer)
        {
            // The sequence is kept as given, so a lazy one is evaluated on each enumeration.
            TileLayer = tileLayer;
            SemPlaneInfos = semPlaneInfos;
        }
    }
}
