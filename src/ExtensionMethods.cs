/*
 * Converts between same-named enum types of two libraries by matching member names, and turns a
 * scan resolution into a width/height pair. Every As<T> overload forwards to Convert. Convert
 * parses the source value's name into T case-sensitively and, if that fails, tries a member named
 * "unknown" ignoring case.
 */
using System;
using Plugin.SEM.Interfaces.Enums;
using Plugin.SEM.Interfaces.Autofunctions.ACB;
using AutoFunctionLibrarySem.Interfaces.Types;


namespace Plugin.SEM.Interfaces
{
    public static class ExtensionMethods
    {
        public static T As<T>(this AutofunctionType af) where T : struct
        {
            return Convert<T, AutofunctionType>(af);
        }

        public static T As<T>(this AutoFunctionLibrarySem.Interfaces.Types.AutoFunctionType af) where T : struct
        {
            return Convert<T, AutoFunctionLibrarySem.Interfaces.Types.AutoFunctionType>(af);
        }

        public static T As<T>(this AutoContrastBrightnessType af) where T : struct
        {
            return Convert<T, AutoContrastBrightnessType>(af);
        }

        public static T As<T>(this AutoFunctionLibrarySem.Interfaces.Settings.AutoContrastBrightnessType af) where T : struct
        {
            return Convert<T, AutoFunctionLibrarySem.Interfaces.Settings.AutoContrastBrightnessType>(af);
        }

        public static T As<T>(this AutofunctionResult af) where T : struct
        {
            return Convert<T, AutofunctionResult>(af);
        }

        public static T As<T>(this AutoFunctionLibrarySem.Interfaces.Types.AutoFunctionResult af) where T : struct
        {
            return Convert<T, AutoFunctionLibrarySem.Interfaces.Types.AutoFunctionResult>(af);
        }

        private static T2 Convert<T2, T1>(T1 t1) where T2 : struct
                                                 where T1 : struct
        {
            T2 result;

            // A source value with no member name prints as a number, which TryParse accepts as
            // that numeric value; if neither parse succeeds, result stays default(T), because a
            // failed TryParse sets its out value to the default.
            if (!Enum.TryParse<T2>(t1.ToString(), false, out result))
            {
                Enum.TryParse<T2>("unknown", true, out result);
            }

            return result;
        }

        public static Pair<int> ToPair(this Rendario.Applications.SAL.ScanResolution scanResolution)
        {
            return Pair.Create(scanResolution.Width, scanResolution.Height);
        }
    }
}
