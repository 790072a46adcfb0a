using System.Collections.Generic;
using System.Xml.Linq;
using Plugin.SEM.Datastructures.Enums;


namespace Plugin.SEM.Interfaces
{
	/// <summary>
	/// Loads materials and reads and writes them as XML here, since material implementations may
	/// live elsewhere.
	/// </summary>
	public interface IMaterialManager
	{
		void RealodMaterials();
		IList<IMaterial> GetAvailableMaterials();
		IMaterial GetMaterial(string materialID);
		XElement WriteMaterialToXML(string elementName, IMaterial material);	//< this is done here because implementation of material can be external
		IMaterial ReadMaterialFromXML(XElement xElement);
		/// <summary>
		/// Picks a material from the vacuum mode; the name implies it may find none.
		/// </summary>
		IMaterial TryGetMaterialBasedOnVacuumState(VacuumMode vacuumMode);
	}
}
