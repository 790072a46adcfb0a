/*
 * Checks the As conversion between plug-in and library enums, which matches by member name, falls
 * back to Unknown and then to the default value, and checks that ScanResolution.ToPair puts width
 * in X and height in Y.
 */
using Plugin.SEM.Interfaces.Enums;
using Rendario.Applications.SAL;
using Xunit;
using PluginAcb = Plugin.SEM.Interfaces.Autofunctions.ACB.AutoContrastBrightnessType;
using LibraryAcb = AutoFunctionLibrarySem.Interfaces.Settings.AutoContrastBrightnessType;
using LibraryType = AutoFunctionLibrarySem.Interfaces.Types.AutoFunctionType;
using LibraryResult = AutoFunctionLibrarySem.Interfaces.Types.AutoFunctionResult;

namespace Plugin.SEM.Interfaces.Tests
{
    public class ExtensionMethodsTests
    {
        [Fact]
        public void AsConvertsByMemberNameBothWays()
        {
            // Each pair maps a member to the member of the same name in the other enum, in both
            // directions.
            Assert.Equal(LibraryType.PositionAlignment, AutofunctionType.PositionAlignment.As<LibraryType>());
            Assert.Equal(AutofunctionType.Stigmator, LibraryType.Stigmator.As<AutofunctionType>());
            Assert.Equal(LibraryResult.Abort, AutofunctionResult.Abort.As<LibraryResult>());
            Assert.Equal(AutofunctionResult.Manual, LibraryResult.Manual.As<AutofunctionResult>());
            Assert.Equal(LibraryAcb.ForceServerACB, PluginAcb.ForceServerACB.As<LibraryAcb>());
            Assert.Equal(PluginAcb.ForceContrastMaximization, LibraryAcb.ForceContrastMaximization.As<PluginAcb>());
        }

        [Fact]
        public void AsFallsBackToUnknownThenToTheDefault()
        {
#pragma warning disable CS0618 // the obsolete alias must still map
            // In the library enum, Ok and OK share one value, so this assertion holds whichever of
            // the two names the conversion picks.
            Assert.Equal(LibraryResult.Ok, AutofunctionResult.OK.As<LibraryResult>());
#pragma warning restore CS0618
            // A name the target lacks gives its Unknown member.
            Assert.Equal(LibraryResult.Unknown, AutofunctionType.Focus.As<LibraryResult>());
            // A target without an Unknown member gives its default.
            Assert.Equal(default(AutofunctionType), LibraryType.Unknown.As<AutofunctionType>());
            Assert.Equal(default(PluginAcb), LibraryAcb.Unknown.As<PluginAcb>());
        }

        [Fact]
        public void ToPairPutsWidthFirst()
        {
            // A 1024 × 768 resolution should give X = 1024 and Y = 768.
            var pair = new ScanResolution(1024, 768).ToPair();

            Assert.Equal(1024, pair.X);
            Assert.Equal(768, pair.Y);
        }
    }
}
