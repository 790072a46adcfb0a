/*
 * Checks the presets of SemPositionParameters: Default is Raw with both corrections on, and the
 * no-correction preset follows the shared acquisition coordinate system.
 */
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class SemPositionParametersTests
    {
        [Fact]
        public void DefaultIsRawWithBothCorrectionsOn()
        {
            var parameters = SemPositionParameters.Default;

            Assert.Equal(PositioningCoordinateSystem.Raw, parameters.CoordinateSystem);
            Assert.Equal(BeamType.Unknown, parameters.BeamType);
            Assert.True(parameters.UseMechanicalPositionCorrection);
            Assert.True(parameters.UseBeamPositionCorrection);
        }

        [Fact]
        public void AcquisitionNoCorrectionFollowsTheSharedCoordinateSystem()
        {
            // The acquisition coordinate system is shared static state, so it is saved here and
            // restored in finally, which keeps other tests unaffected.
            var shared = SemPositionParameters.AcquisitionCoordinateSystem;
            try
            {
                SemPositionParameters.SetAcquisitionCoordinateSystem(PositioningCoordinateSystem.Raw);
                var parameters = SemPositionParameters.AcquisitionNoCorrection;

                Assert.Equal(PositioningCoordinateSystem.Raw, parameters.CoordinateSystem);
                // Both corrections are expected off in the no-correction preset, unlike in
                // Default.
                Assert.False(parameters.UseMechanicalPositionCorrection);
                Assert.False(parameters.UseBeamPositionCorrection);
            }
            finally
            {
                SemPositionParameters.SetAcquisitionCoordinateSystem(shared);
            }
        }

        [Fact]
        public void GetAcquisitionNoCorrectionSetsTheBeamOnAFreshObjectOnly()
        {
            var beam = (BeamType)1;

            // The beam appears only on the returned object; reading AcquisitionNoCorrection
            // afterwards still gives Unknown, so the call does not change that preset.
            Assert.Equal(beam, SemPositionParameters.GetAcquisitionNoCorrection(beam).BeamType);
            Assert.Equal(BeamType.Unknown, SemPositionParameters.AcquisitionNoCorrection.BeamType);
        }
    }
}
