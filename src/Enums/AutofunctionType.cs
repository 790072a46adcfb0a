/*
 * Kinds of autofunction, numbered implicitly from 0 to 6, so Stigmator is 5.
 */
namespace Plugin.SEM.Interfaces.Enums
{
    public enum AutofunctionType
    {
        SourceTilt,
        ContrastBrightness,
        Focus,
        LensAlignment,

        FocusCentering,
        Stigmator,
        StigmatorCentering,

        /// <summary>
        /// The explicit 1000 keeps this value apart from the implicit range.
        /// </summary>
        PositionAlignment = 1000,
    }
}
