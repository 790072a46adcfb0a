/*
 * Column kinds, where Other is 0 and the rest count up from 1.
 */
namespace Plugin.SEM.Interfaces.Enums
{
    public enum ElectronColumnType
    {
        Other = 0,
        Nicole,
        Wolfram,
        Feg,
        Elstar
    }
}
