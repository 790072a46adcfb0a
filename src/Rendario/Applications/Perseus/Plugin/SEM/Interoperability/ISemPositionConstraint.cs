using Rendario.Applications.Perseus.Base.Types;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// provide a callback to allow other pieces of code to register a position constaint
    /// for sem field movements.
    /// </summary>
    public interface ISemPositionConstraint
    {
        /// <summary>
        /// try to modify mechanical position end move given mechanical start and end position
        /// except starting field position, all acquisition move end position should be modified
        /// by this call back
        /// </summary>
        /// <param name="mechanicalStartPos">mechanical start position</param>
        /// <param name="mechanicalEndPos">mechanical end position</param>
        /// <param name="mechanicalCorrectedPos">mechanical modified end position</param>
        /// <returns>true if position modification happened</returns>
        bool TryCorrectMovement(Position mechanicalStartPos, Position mechanicalEndPos, out Position mechanicalCorrectedPos);
    }
}
