/*
 * Static shortcuts that turn a loosely typed object into a given type. Most pass the value to the
 * matching System.Convert method, so nulls and failures behave as Convert's do:
 * Convert.ToInt32(null) gives 0, and bad text throws FormatException. Only ToBoolean, ToInt32 and
 * ToByteArray are extension methods.
 */
using System;

namespace Zenveza.Global.Common
{
    public static class ObjectConverter
    {
        public static bool ToBoolean(this object value)
        {
            return Convert.ToBoolean(value);
        }

        public static Int16 ToInt16(object value)
        {
            return Convert.ToInt16(value);
        }

        public static int ToInt32(this object value)
        {
            return Convert.ToInt32(value);
        }

        public static Int64 ToInt64(object value)
        {
            return Convert.ToInt64(value);
        }

        public static float ToSingle(object value)
        {
            return Convert.ToSingle(value);
        }

        public static decimal ToDecimal(object value)
        {
            return Convert.ToDecimal(value);
        }

        public static double ToDouble(object value)
        {
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Unlike ToSingle, this goes through the text form and float.Parse, so the value must
        /// print as a number that parses in the current culture.
        /// </summary>
        public static float ToFloat(object value)
        {
            return float.Parse(Convert.ToString(value));
        }

        public static Guid ToGuid(object value)
        {
            return new Guid(Convert.ToString(value));
        }

        public static String ToString(object value)
        {
            return Convert.ToString(value);
        }

        public static byte[] ToByteArray(this object value)
        {
            return (byte[])value;
        }

        public static DateTime ToDateTime(object value)
        {
            return Convert.ToDateTime(value);
        }

        /// <summary>
        /// Calls ToString on the value itself, so null throws here instead of becoming empty text.
        /// </summary>
        public static TimeSpan ToTimeSpan(object p)
        {
            return TimeSpan.Parse(p.ToString());
        }
    }
}
