// Stand-in for the microscope's software abstraction layer (Rendario.Applications.SAL), a device
// library that is not available here. It holds only the types and members the library uses.
namespace Rendario.Applications.SAL
{
    public class ScanResolution
    {
        public ScanResolution(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }

    public enum PositioningCoordinateSystem { Raw, InImage }

    public class Detector { }

    public class Limits<T> { }

    public enum BeamMode { }

    public enum DetectorType { }

    public enum DetectorMode { }

    public enum ScanMode { }

    public enum StageAxisMask { }

    public enum ElectronBeamLensMode { }

    public interface IMicroscope { }

    public interface IConnection { }
}

namespace Rendario.Applications.SAL.Vacuum
{
    public enum VacuumCompartmentState { Pumping, Venting, Pumped, Vented, PlasmaCleaning }

    public enum VacuumMode { HighVacuum, LowVacuum, EnvironmentalSEM }
}

namespace Rendario.Applications.SAL.OptionalDevices
{
    public enum SlicerAxisState { }
}

namespace Rendario.Applications.SAL.Imaging
{
    public class ImageGrabSettings { }

    public class ScanSettings { }

    public class AqSetting { }

    public enum ImageDataSourceState { }
}

namespace Rendario.Applications.SAL.Alignments
{
    public interface IElectronOpticsAlignment { }
}

namespace Rendario.Applications.SAL.InstrumentServices
{
    public interface IInstrumentInfo { }
}
