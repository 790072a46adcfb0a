/*
 * Checks that BeamModes keeps its description, reports Contains as true only for modes in the
 * given list (and false for every mode when the list is empty), and hands back the given
 * descriptions in their given order, both through foreach and through LINQ on IBeamModes.
 */
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.SAL;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class BeamModesTests
    {
        private class BeamModeDescription : IBeamModeDescription
        {
            public string Description { get; set; }
            public BeamMode Mode { get; set; }
        }

        [Fact]
        public void ListsTheGivenModesInOrderAndFindsOnlyThose()
        {
            // Mode 2 comes before mode 1 here, so equal enumeration shows that the given order is
            // kept, not sorted by mode.
            var list = new List<IBeamModeDescription>
            {
                new BeamModeDescription { Description = "second", Mode = (BeamMode)2 },
                new BeamModeDescription { Description = "first", Mode = (BeamMode)1 },
            };
            var modes = new BeamModes("modes", list);

            Assert.Equal("modes", modes.Description);
            Assert.True(modes.Contains((BeamMode)1));
            Assert.False(modes.Contains((BeamMode)3));
            Assert.False(new BeamModes("none", new List<IBeamModeDescription>()).Contains((BeamMode)1));

            var enumerated = new List<IBeamModeDescription>();
            foreach (var mode in modes)
            {
                enumerated.Add(mode);
            }
            // The sequences are compared element by element, so the same objects must come back in
            // the same order.
            Assert.Equal(list, enumerated);
            Assert.Equal(list, ((IBeamModes)modes).ToList());
        }
    }
}
