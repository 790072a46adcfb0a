/*
 * Read-only metadata that identifies an autofunction and its implementing class; CopyFrom is the
 * only member here that changes it.
 */
using Plugin.SEM.Interfaces.Enums;

namespace Plugin.SEM.Interfaces.Autofunctions
{
    public interface IAutofunctionDescription
    {
        string Name { get; }
        string Owner { get; }
        AutofunctionType Type { get; }
        string Description { get; }
        string ClassName { get; }
        void CopyFrom(IAutofunctionDescription other);
    }
}
