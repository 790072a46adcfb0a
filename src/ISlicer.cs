/*
 * Controls a slicer that has feed and knife axes. Callers can check availability, move either
 * axis, read positions and knife limits, stop it, and learn whether it is ready for SBFI through a
 * message and a change event.
 */
using System;
using System.Collections.Generic;

namespace Plugin.SEM.Interfaces
{
    public interface ISlicer
    {
        bool IsAvailable { get; }
        List<double> GetCuttingVelocities();
        void MoveSlicerFeed(double distance);
        void MoveSlicerKnife(double distance, double velocity);
        void MoveSlicerKnife(double distance);
        void GetKnifePositionLimits(out double min, out double max);
        void GetPosition(out double feed, out double knife);
        SlicerStatus ReadSlicerStatus();
        void Stop();
        bool IsSlicerReadyForSBFI(out string Message);
        event EventHandler<bool> ReadyForSBFIChanged;
    }
}
