// Stand-in for the NClassify.Library runtime, which no package registry serves: only the members that Zensario.Library calls.
using System;
using System.Globalization;

namespace NClassify.Library
{
    /// <summary>
    /// Converts field values to and from their XML text. A bool format "1|0" names the text of true,
    /// then of false; a DateTime format is an exact pattern; a null format is the default of the type.
    /// </summary>
    public class TypeConverter
    {
        private static readonly TypeConverter _instance = new TypeConverter();

        public static TypeConverter Instance
        {
            get { return _instance; }
        }

        public bool ParseBoolean(string text, string format, IFormatProvider provider)
        {
            if (format == null)
                return bool.Parse(text);
            string[] names = BooleanNames(format);
            if (text == names[0])
                return true;
            if (text == names[1])
                return false;
            throw new FormatException("'" + text + "' is not '" + names[0] + "' or '" + names[1] + "'.");
        }

        public DateTime ParseDateTime(string text, string format, IFormatProvider provider)
        {
            if (format == null)
                return DateTime.Parse(text, provider, DateTimeStyles.None);
            return DateTime.ParseExact(text, format, provider, DateTimeStyles.None);
        }

        public double ParseDouble(string text, string format, IFormatProvider provider)
        {
            return double.Parse(text, NumberStyles.Float, provider);
        }

        public int ParseInt32(string text, string format, IFormatProvider provider)
        {
            return int.Parse(text, NumberStyles.Integer, provider);
        }

        public ulong ParseUInt64(string text, string format, IFormatProvider provider)
        {
            return ulong.Parse(text, NumberStyles.Integer, provider);
        }

        public string ToString(bool value, string format, IFormatProvider provider)
        {
            if (format == null)
                return value.ToString(provider);
            return BooleanNames(format)[value ? 0 : 1];
        }

        public string ToString(DateTime value, string format, IFormatProvider provider)
        {
            return value.ToString(format, provider);
        }

        public string ToString(double value, string format, IFormatProvider provider)
        {
            return value.ToString(format, provider);
        }

        public string ToString(int value, string format, IFormatProvider provider)
        {
            return value.ToString(format, provider);
        }

        public string ToString(ulong value, string format, IFormatProvider provider)
        {
            return value.ToString(format, provider);
        }

        private static string[] BooleanNames(string format)
        {
            string[] names = format.Split('|');
            if (names.Length != 2)
                throw new FormatException("'" + format + "' is not a format of the form true|false.");
            return names;
        }
    }
}
