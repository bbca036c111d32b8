using System;
using System.Globalization;

namespace IFS
{
    /// <summary>
    /// Tolerant number converters: NULL, DBNull, empty or unreadable input gives 0 instead of an
    /// exception. Text is read as written by CUtil.removeSepaNumber / ReplaceSotheoHeThong (the
    /// current culture, no group separators), else with a '.' decimal point, else in the
    /// program's own format (frmParent.m_strSepaNumber groups, frmParent.m_strDecimal point,
    /// e.g. "1.500.000,5").
    /// </summary>
    public static class ConvertIFS
    {
        public static decimal ToDecimal(string value)
        {
            decimal result;
            return TryToDecimal(value, out result) ? result : 0m;
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull)
            {
                return 0m;
            }
            if (value is string)
            {
                return ToDecimal((string)value);
            }
            if (value is bool)
            {
                return (bool)value ? 1m : 0m;
            }
            try
            {
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                // NaN, infinity, out of range or a type with no number in it.
                return ToDecimal(value.ToString());
            }
        }

        /// <summary>
        /// Whole numbers; a fraction is rounded as Convert.ToInt32 does, and a value out of the
        /// Int32 range gives 0.
        /// </summary>
        public static int ToInt32(object value)
        {
            if (value == null || value is DBNull)
            {
                return 0;
            }
            if (value is int)
            {
                return (int)value;
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            try
            {
                string text = value as string;
                if (text != null)
                {
                    int n;
                    if (int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                    {
                        return n;
                    }
                    return Convert.ToInt32(ToDecimal(text));
                }
                return Convert.ToInt32(ToDecimal(value));
            }
            catch (OverflowException)
            {
                return 0;
            }
        }

        internal static bool TryToDecimal(string value, out decimal result)
        {
            result = 0m;
            if (value == null)
            {
                return false;
            }
            string text = value.Trim();
            if (text.Length == 0)
            {
                return false;
            }
            NumberStyles plain = NumberStyles.Float;
            if (decimal.TryParse(text, plain, CultureInfo.CurrentCulture, out result)
                || decimal.TryParse(text, plain, CultureInfo.InvariantCulture, out result))
            {
                return true;
            }
            string own = fromProgramFormat(text);
            if (own != null && decimal.TryParse(own, plain, CultureInfo.InvariantCulture, out result))
            {
                return true;
            }
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)
                || decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// The text with the program's group separator taken out and its decimal symbol made '.';
        /// null when the separators are not set.
        /// </summary>
        private static string fromProgramFormat(string text)
        {
            string sepa = TelbeLio.frmParent.m_strSepaNumber;
            string dec = TelbeLio.frmParent.m_strDecimal;
            if (string.IsNullOrEmpty(sepa) && string.IsNullOrEmpty(dec))
            {
                return null;
            }
            string result = text;
            if (!string.IsNullOrEmpty(sepa) && sepa != dec)
            {
                result = result.Replace(sepa, "");
            }
            if (!string.IsNullOrEmpty(dec) && dec != ".")
            {
                result = result.Replace(dec, ".");
            }
            return result;
        }
    }
}
