/*
 * Checks the text of SlicerStatus.FullReport: "Not Available" alone while the device is
 * unavailable, then availability, encoders, and each axis state and position in millimetres.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class SlicerStatusTests
    {
        [Fact]
        public void ReportShowsAxesInMillimetresOnlyWhenTheDeviceIsAvailable()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture fixes the decimal point as ".", and the previous culture is
            // restored in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var status = new SlicerStatus { feed = 0.0012, knife = 0.0012, device_enabled = true };
                // Even with device_enabled set, an unavailable device reports only this one line.
                Assert.Equal("Not Available" + Environment.NewLine, status.FullReport);

                status.device_available = true;
                string n = Environment.NewLine;
                // Both values of 0.0012 are shown as 1.2 mm, so they are multiplied by 1000. Feed
                // is written with six decimals grouped in threes, knife in a short form, and both
                // states keep their default of 0.
                Assert.Equal(
                    "Available" + n + "Encoders Enabled" + n +
                    "feed state: 0" + n + "feed 1.200 000 mm" + n +
                    "knife state: 0" + n + "knife 1.2 mm" + n,
                    status.FullReport);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
