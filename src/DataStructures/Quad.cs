using Rendario.Applications.SAL;

namespace Plugin.SEM.Interfaces.DataStructures
{
    /// <summary>
    /// This class defines a particular Quad.
    /// </summary>
    public class Quad
    {
        /// <summary>
        /// Quad index.  For quad 'n', index = n+1
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// Detector
        /// </summary>
        public Detector Detector { get; private set; }

        /// <summary>
        /// The detector may be null, as the OtherSettings default shows.
        /// </summary>
        public Quad(int index, Detector detector)
        {
            Index = index;
            Detector = detector;
        }

    }
}
