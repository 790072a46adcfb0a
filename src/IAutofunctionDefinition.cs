/*
 * Describes one configured auto function: its description, the selected run modes, an optional
 * tile list and reduced area, plus comparison and copying. The contract is split into a base
 * interface and a derived one that adds the library ISettings.
 */
using System;
using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
	using AutoFunctionLibrarySem.Interfaces.Settings;


	public interface IAutofunctionDefinition : IAutofunctionDefinitionNoExtDep
	{
		ISettings Settings { get; }


		void NotifyChanged();

		void CopyFrom(IAutofunctionDefinition otherAfDefinition, bool alsoReducedArea);

		/// <summary>
		/// Both IsTheSame overloads are inherited here; a call with an IAutofunctionDefinition
		/// argument binds to this one.
		/// </summary>
		bool IsTheSame(IAutofunctionDefinition otherAfDefinition);
	}


	public interface IAutofunctionDefinitionNoExtDep : INotifyPropertyChanged
	{
		Autofunctions.IAutofunctionDescription AutofunctionDescription { get; set; }

		bool AlignSelected { get; set; }
		bool BriefSelected { get; set; }
		bool LocalSelected { get; set; }
		bool OnceSelected { get; set; }
		Guid? SelectedTilesListGuid { get; set; }

		string Name { get; }
		Guid? ReducedAreaGuid { get; set; }

		bool IsTheSame(IAutofunctionDefinitionNoExtDep otherAfDefinition);
	}
}
