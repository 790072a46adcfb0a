/*
 * Event data for a sample plane change: whether a plane is set, the stage-to-mechanical transform
 * and the sample tilt, all set only by the constructor.
 */
using Rendario.Applications.Perseus.Base.Types;
using System;
using System.Windows.Media.Media3D;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    public class SamplePlaneChangedEventArgs : EventArgs
    {
        public SamplePlaneChangedEventArgs(bool isSet, Matrix3D stageToMechanical, Angle sampleTilt)
        {
            IsSet = isSet;
            StageToMechanicalMatrix = stageToMechanical;
            SampleTilt = sampleTilt;
        }

        public bool IsSet { get; private set; }

        public Matrix3D StageToMechanicalMatrix { get; private set; }

        public Angle SampleTilt { get; private set; }
    }
}
