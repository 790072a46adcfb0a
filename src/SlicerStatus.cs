/*
 * Holds a slicer's feed and knife positions and axis states plus availability flags, and formats
 * them as text. MakeFullReport writes one line per item, and stops after the first line when the
 * device is not available.
 */
using Rendario.Applications.SAL.OptionalDevices;
using System;

namespace Plugin.SEM.Interfaces
{
    public class SlicerStatus
    {
        public double feed;
        public SlicerAxisState feed_state;
        public double knife;
        public SlicerAxisState knife_state;
        public bool device_available;
        public bool device_enabled;
        
        public string FeedAxis_str
        {
            get
            {
                // Scaled by 1000 before the mm suffix, with six decimals in two groups of three;
                // for example 0.0012345 becomes "1.234 500 mm".
                return $"{feed*1000:0.000 000} mm";
            }
        }
        public string KnifeAxis_str
        {
            get
            {
                // One decimal, so 0.0123 becomes "12.3 mm".
                return $"{knife*1000:0.0} mm";
            }
        }


        public string FullReport
        {
            get
            {
                return MakeFullReport(this);
            }
        }

        public static string MakeFullReport(SlicerStatus st)
        {
            string ret = "";
            string n = Environment.NewLine;
            ret += st.device_available ? "Available" + n : "Not Available" + n;
            if (!st.device_available)
            {
                return ret;
            }
            ret += st.device_enabled ? "Encoders Enabled" + n : "Encoders Disabled" + n;

            ret += "feed state: " + st.feed_state.ToString() + n;
            ret += "feed " + st.FeedAxis_str + n;

            ret += "knife state: " + st.knife_state.ToString() + n;
            ret += "knife " + st.KnifeAxis_str + n;

            return ret;
        }
    }
}
