/*
 * A sample material with default and limit values for slice depth and thickness that can convert
 * between landing energy and depth; the derived interface adds A, Z, density and three curve
 * coefficients.
 */
namespace Plugin.SEM.Interfaces
{
	using Plugin.SEM.Interfaces.Enums;


	public interface IMaterial
	{
		MaterialType Type { get; }
		string ID { get; }
		string Name { get; }
		double DefaultFirstSliceDepth { get; }
		double DefaultLastSliceDepth { get; }
		double DefaultSliceThickness { get; }
		double MinimumSliceDepth { get; }
		double MaximumSliceDepth { get; }
		double MinimumSliceThickness { get; }

		/// <summary>
		/// GetDepth and GetLandingEnergy map in opposite directions between landing energy and
		/// depth.
		/// </summary>
		double GetDepth(double landingEnergy);
		double GetLandingEnergy(double depth);
	}


	public interface IMaterialAZDensityCurve : IMaterial
	{
		double A { get; }
		double Z { get; }
		double Density { get; }
		double A1 { get; }
		double A2 { get; }
		double A3 { get; }
	}
}
