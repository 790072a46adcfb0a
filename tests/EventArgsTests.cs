/*
 * Checks that the typed event-argument classes expose the same values and flags through their base
 * types and keep the objects they are given.
 */
using System.Collections.Generic;
using Plugin.SEM.Interfaces.EventArgs;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class EventArgsTests
    {
        [Fact]
        public void PendingChangeGivesTheSameValuesTypedAndThroughItsBase()
        {
            // "Focus" is the property name, 1 the old value and 2 the new one.
            var typed = new PendingChangeEventArgs<int>("Focus", 1, 2);
            PendingChangeEventArgs untyped = typed;

            Assert.Equal(1, typed.OldValue);
            Assert.Equal(2, typed.NewValue);
            Assert.Equal(1, untyped.OldValue);
            Assert.Equal(2, untyped.NewValue);
            Assert.Equal("Focus", untyped.PropertyName);

            // Setting the flag on the typed object is seen through the base reference, since both
            // refer to the one object.
            typed.CancelPendingChange = true;
            Assert.True(untyped.CancelPendingChange);
        }

        [Fact]
        public void LimitsChangeHandsItsLimitsToItsBase()
        {
            var limits = new Limits<double>();
            EventArgs<Limits<double>> args = new LimitsChangeEventArgs<double>((BeamType)1, limits);

            // Assert.Same requires the very limits object to come back as Data, not a copy.
            Assert.Same(limits, args.Data);
            Assert.Equal((BeamType)1, ((LimitsChangeEventArgs<double>)args).BeamType);
        }

        [Fact]
        public void PlaneStatusUpdateKeepsTheGivenSequence()
        {
            var infos = new List<ISemPlaneInfo>();

            // The sequence is kept by reference, and a null second argument is accepted.
            Assert.Same(infos, new PlaneStatusUpdateEventArgs(infos, null).SemPlaneInfos);
        }
    }
}
