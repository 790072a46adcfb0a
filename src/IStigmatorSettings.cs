using AutoFunctionLibrarySem.Interfaces.Settings;
using Plugin.SEM.Interfaces.Autofunctions;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Algorithms used to measure image sharpness; the inline notes weigh speed against quality.
    /// </summary>
    public enum SharpnessAlgorithm
    {
        Laplace4, // THIS ONE WAS FORMERLY KNOWN AS NORMAL / LAPLACE. Fast, but not good
        Laplace8, // Slow, needed for Edge Sharedness, not much better than Laplace4
        LoG, // Slow, needed for Edge Sharedness, hardly better than Lap8
        Sobel, // Fast and decent in some usecases
    }

    /// <summary>
    /// Explicit values are kept; reordering members would change values already stored as numbers.
    /// </summary>
    public enum StigmatorType{
        ServerOngStigmator = 0,
        OngStigmator = 1,
        OutzoomingStigmator = 2,
        SamplingStigmator = 3
    }


    /// <summary>
    /// Combines generic autofunction settings, XML persistence and the library stigmator settings.
    /// </summary>
    public interface IStigmatorSettings : IAutofunctionSettings, IXmlSettings, IAutoStigmatorSettings
    {
        StigmatorType StigmatorType { get; set; }
        bool DoSpiralSampling { get; set; }
        int SamplingResolution { get; set; }

        /// <summary>
        /// Percent tolerance for the outzooming stigmator, used to avoid zooming out.
        /// </summary>
        double PercentualToleranceToAvoidOutZooming { get; set; }
        string DiagnosticDir { get; set; }
    }
}
