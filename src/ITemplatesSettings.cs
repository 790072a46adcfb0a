using System;
using System.ComponentModel;
using Plugin.SEM.Datastructures.Enums;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Settings holding one default template per vacuum mode; changes are reported through the
    /// notifying dictionary.
    /// </summary>
    public interface ITemplatesSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a dictionary containing the GUID of the default template for each <see cref="VacuumMode"/>. If an element is null, means
        /// that there is no default template for that <see cref="VacuumMode"/>.
        /// </summary>
        NotifyingDictionary<VacuumMode, Guid> DefaultTemplates { get; }
    }
}
