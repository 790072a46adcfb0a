/*
 * Vacuum mode values; LowVacuum takes 2 implicitly, and Unknown is fixed at 6.
 */
namespace Plugin.SEM.Datastructures
{
    namespace Enums
    {
        public enum VacuumMode
        {
            HighVacuum = 1,
            LowVacuum,
            Unknown = 6,
        };
    }
}
