/*
 * Pairs a 3D stage-to-mechanical transform matrix with a sample tilt in degrees.
 */
using System.Windows.Media.Media3D;

namespace Plugin.SEM.Interfaces
{
    public interface ISemStageSettings
    {
        Matrix3D StageToMechanicalMatrix { get; set; }

        double  SampleTiltDegrees { get; set; }
    }
}
