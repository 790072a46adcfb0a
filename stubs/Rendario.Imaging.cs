// Stand-in for the imaging library (Rendario.Imaging), which is not available here. It holds only
// the type the library uses.
namespace Rendario.Imaging
{
    public class AdornedImage { }
}
