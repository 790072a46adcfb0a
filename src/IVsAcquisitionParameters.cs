using Rendario.Applications.SAL;
using Rendario.Common.Metadata;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Plugin.SEM.Interfaces.DataStructures;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Adds beam mode and quadrant data to the parameters that need no external dependency.
    /// </summary>
    public interface IVsAcquisitionParameters : IVsAcquisitionParametersNoExtDep, INotifyPropertyChanged
    {
        BeamMode? BeamMode { get; set; }
        /// <summary>
        /// Read-only list; it changes only through CopyQuadsFrom or the implementation itself.
        /// </summary>
        ReadOnlyCollection<IQuadDefinition> Quads { get; }
        /// <summary>
        /// Reference quadrant chosen from the quads.
        /// </summary>
        IQuadDefinition ReferenceQuad { get; set; }

        /// <summary>
        /// Copies data from another instance of IXtAcquisitionParameters.
        /// </summary>
        /// <param name="xtAcquisitionParameters">An instance of IXtAcquisitionParameters.</param>
        void CopyFrom(IVsAcquisitionParameters xtAcquisitionParameters);

        /// <summary>
        /// Copy the data in the quadrants from another instance of IVsAcquisitionParameters.
        /// </summary>
        /// <param name="vsAcquisitionParameters">Another instance to copy the quadrants from.</param>
        void CopyQuadsFrom(IVsAcquisitionParameters vsAcquisitionParameters);

        /// <summary>
        /// Resets the Current Acquisition Details properties
        /// </summary>
        /// <remarks>The use case for this is to be able to still access the APB Type e.g. from an already acquired tile</remarks>
        void ResetAcquisition();
    }
}
