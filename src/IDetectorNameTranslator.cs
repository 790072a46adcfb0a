/*
 * Converts detector types and detector modes in both directions between the SAL enums and their XT
 * string names.
 */
namespace Plugin.SEM.Interfaces
{
	using Rendario.Applications.SAL;
	

	public interface IDetectorNameTranslator
	{
		string ConvertDetectorType_SALToXT(DetectorType salDetectorType);
		DetectorType ConvertDetectorType_XTToSAL(string xtDetectorType);
		string ConvertDetectorMode_SALToXT(DetectorMode salDetectorMode);
		DetectorMode ConvertDetectorMode_XTToSAL(string xtDetectorMode);
	}
}
