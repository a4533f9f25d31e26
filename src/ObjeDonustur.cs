/*
 * Extension methods on object and on the numeric types that turn loosely typed values into
 * strings, numbers, dates, booleans and quoted SQL literals, plus padding helpers for fixed-width
 * text. The plain Galvarex converters catch conversion failures and return 0, "" or null instead
 * of throwing. The GalvarexDb converters only map DBNull.Value to a default and let Convert or
 * Parse throw on anything else. GalvarexDateString writes day/month/year text joined with '/', and
 * GalvarexStringDate splits that same layout back apart. The class keeps no fields.
 */
using System;
using System.Linq;

namespace Galvarex.Common
{
    public static class ObjeDonustur
    {
        /// <summary>
        /// Herhangi bir objenin stringe dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static string GalvarexString(this object obj)
        {
            // Any exception from ToString is caught so the caller gets "" instead, including the
            // NullReferenceException raised when obj is null; 12 gives "12".
            string returnstr = "";
            try
            {
                returnstr = obj.ToString();
            }
            catch
            {
                returnstr = "";
            }

            return returnstr;
        }

        public static bool GalvarexBool(this object obj)
        {
            // True only when the text is exactly "1"; "true", "True" and " 1" all give false.
            return obj.ToString()=="1";
        }

        
        /// <summary>
        /// Herhangi bir objenin longa dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static long GalvarexLong(this object obj)
        {
            // long.Parse uses the current culture and allows only an optional sign and surrounding
            // white space, so "42" gives 42, while "4.2", "abc" and values past long's range fall
            // into the catch and give 0.
            try
            {
                if (obj == null)
                    return 0;

                return long.Parse(obj.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Herhangi bir objenin inte dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static int GalvarexInt(this object obj)
        {
            
            // Same pattern as GalvarexLong but with int's range, so "3000000000" overflows and
            // gives 0, as null does.
            try
            {
                if (obj == null)
                    return 0;

                return int.Parse(obj.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Herhangi bir objenin shorta dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static short GalvarexShort(this object obj)
        {
            // There is no null check here, so a null obj throws inside the try and the catch turns
            // it into 0, as it does for "40000", which is beyond short's range.
            try
            {
                return short.Parse(obj.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Herhangi bir objenin decimale dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static decimal GalvarexDecimal(this object obj)
        {
            // decimal.Parse reads the current culture's decimal and group separators, so the same
            // text can parse to different values, or fail and give 0, depending on the machine's
            // culture.
            try
            {
                return decimal.Parse(obj.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Herhangi bir objenin double a dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static double GalvarexDouble(this object obj)
        {
            // double.Parse also follows the current culture; unparsable text and null yield 0.
            try
            {
                return double.Parse(obj.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Herhangi bir objenin(Stringe çevrimiş olma koşulu ile) string date a dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static string GalvarexDateString(this object obj)
        {
            // Convert.ToDateTime parses the text with the current culture; any failure, including
            // a null obj, returns "" rather than a date string.
            DateTime dt;
            try
            {
                dt = Convert.ToDateTime(obj.ToString());
            }
            catch
            {
                return "";
            }
            // Day, month and year are joined with '/' in that order, each passed to
            // SayiToMetinSolaEkle with widths 2, 2 and 4 and "0" as the fill.
            return
                GalvarexCommon.SayiToMetinSolaEkle(dt.Day, 2, "0") + "/" +
                GalvarexCommon.SayiToMetinSolaEkle(dt.Month, 2, "0") + "/" +
                GalvarexCommon.SayiToMetinSolaEkle(dt.Year, 4, "0");
        }

        /// <summary>
        /// Herhangi bir objenin parçalanmış date a dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static DateTime? GalvarexStringDate(this object obj)
        {
            if (obj == null)
                return null;

            // Each '/'-separated part goes through GalvarexInt, so a non-numeric part becomes 0
            // rather than throwing.
            string[] tarihParcalari = obj.ToString().Split('/');

            try
            {
                // With fewer than three parts the index access throws, and that exception, like
                // any from GalvarexTarihOlustur, is caught and gives null.
                return GalvarexCommon.GalvarexTarihOlustur(
                    GalvarexInt(tarihParcalari[0]),
                    GalvarexInt(tarihParcalari[1]),
                    GalvarexInt(tarihParcalari[2]));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static DateTime? GalvarexDate(this object obj)
        {
            if (obj == null)
                return null;

           

            DateTime dt;
            try
            {
                // Convert.ToDateTime returns a DateTime argument as it is and parses strings with
                // the current culture; a type it cannot convert throws, and the catch gives null.
                dt = Convert.ToDateTime(obj);
            }
            catch
            {
                return null;
            }


            // .Date zeroes the time of day, so two values on the same day compare equal;
            // GalvarexDateTime below does the same conversion but keeps the time.
            return dt.Date;
        }

        public static DateTime? GalvarexDateTime(this object obj)
        {
            if (obj == null)
                return null;

            DateTime dt;
            try
            {
                dt = Convert.ToDateTime(obj);
            }
            catch
            {
                return null;
            }
            
            return dt;
        }

        public static int GalvarexDateYil(this object obj)
        {
            // This method and the month and day getters below share one pattern: null or an
            // unconvertible value gives 0, which no DateTime has as a year, month or day, so 0
            // marks failure.
            if (obj == null)
                return 0;

            DateTime dt;
            try
            {
                dt = Convert.ToDateTime(obj);
            }
            catch
            {
                return 0;
            }
            return dt.Year;
        }

        public static int GalvarexDateAy(this object obj)
        {
            if (obj == null)
                return 0;

            DateTime dt;
            try
            {
                dt = Convert.ToDateTime(obj);
            }
            catch 
            {
                return 0;
            }
            return dt.Month;
        }

        public static int GalvarexDateGun(this object obj)
        {
            if (obj == null)
                return 0;

            DateTime dt;
            try
            {
                dt = Convert.ToDateTime(obj);
            }
            catch
            {
                return 0;
            }
            return dt.Day;
        }

        public static string GalvarexNull(this object myobject)
        {
            string returnstr = "";
            // A null argument makes ToString throw; the catch turns it into "", which then maps to
            // NULL.
            try
            {
                returnstr = myobject.ToString();
            }
            catch
            {
                returnstr = "";
            }

            // Builds a SQL literal: empty text becomes the bare keyword NULL, and anything else is
            // wrapped in single quotes with each inner quote doubled, so O'Neil becomes 'O''Neil'.
            // Text of only spaces is not empty and is quoted.
            if (returnstr != "")
                return "'" + returnstr.Replace("'", "''") + "'";
            else
            {
                return "NULL";
            }
        }

        public static bool GalvarexIsDate(this object obj)
        {
            // Gives true only when DateTime.Parse accepts the text under the current culture; null
            // gives false before any parsing.
            try
            {
                if (obj == null)
                    return false;

                DateTime.Parse(obj.ToString());
            }
            catch (Exception)
            {
                return false;   
            }

            return true;
        }   
        
        public static string GalvarexDbString(this object obj)
        {
            // Only DBNull.Value maps to "". For any other value every '\0' character
            // (Convert.ToChar(0)) is removed from the text, so "AB\0\0" becomes "AB".
            if (obj != DBNull.Value)
                if (obj.ToString().Contains(Convert.ToChar(0).ToString()))
                    return obj.ToString().Replace(Convert.ToChar(0).ToString(), "");
                else
                    return obj.ToString();
            else
                return "";
        }

        public static bool GalvarexDbBool(this object obj)
        {
            // As in GalvarexBool, only the text "1" counts as true; DBNull.Value gives false.
            if (obj != DBNull.Value)
                return obj.ToString() == "1";
            else
                return false;
        }

        /// <summary>
        /// Herhangi bir db objenin,long a dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static long GalvarexDbLong(this object obj)
        {
            // Unlike GalvarexLong, only DBNull.Value has a default here. Convert.ToInt64 throws on
            // text it cannot parse and rounds fractional numbers to the nearest even integer, so
            // 2.5 gives 2 and 3.5 gives 4.
            if (obj != DBNull.Value)
                return Convert.ToInt64(obj);
            else
                return 0;
        }

        /// <summary>
        /// Herhangi bir db objenin,inte dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static int GalvarexDbInt(this object obj)
        {
            // Same as GalvarexDbLong but with int's range; out-of-range values throw
            // OverflowException instead of giving 0.
            if (obj != DBNull.Value)
                return Convert.ToInt32(obj);
            else
                return 0;
        }

        /// <summary>
        /// Herhangi bir db objenin,shorta dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static short GalvarexDbShort(this object obj)
        {
            // Convert.ToInt16 throws OverflowException for values outside -32768..32767.
            if (obj != DBNull.Value)
                return Convert.ToInt16(obj);
            else
                return 0;
        }

        /// <summary>
        /// Herhangi bir db objenin,decimale dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static decimal GalvarexDbDecimal(this object obj)
        {
            // Convert.ToDecimal takes numeric types directly and parses strings with the current
            // culture.
            if (obj != DBNull.Value)
                return Convert.ToDecimal(obj);
            else
                return 0;
        }

        /// <summary>
        /// Herhangi bir db objenin,doubleaa dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static double GalvarexDbDouble(this object obj)
        {
            if (obj != DBNull.Value)
                return Convert.ToDouble(obj);
            else
                return 0;
        }

        /// <summary>
        /// Herhangi bir db objenin,date a dönüştürür
        /// </summary>
        /// <param name="obj">Dönüştürülecek obje</param>
        /// <returns>Objenin Değeri</returns>
        public static DateTime? GalvarexDbDate(this object obj)
        {
            // The value is turned into text and parsed back with DateTime.Parse, so both steps use
            // the current culture, and unparsable text throws.
            if (obj != DBNull.Value)
                return DateTime.Parse(obj.ToString());
            else
                return null;
        }

        public static bool In<T>(this T t,params T[] values)
        {
            // Enumerable.Contains compares with the default equality comparer, so 3.In(1, 2, 3) is
            // true and an empty values list gives false.
            return values.Contains(t);
        }

        public static string StringTamamla(this object obj, int boyut, string y = " ")
        {
            // A null obj is treated as "", so the result is made only of padding.
            string str = "";

            if (obj != null)
                str = obj.ToString();


            // Text that is too long is cut to its first boyut characters. Shorter text is padded
            // on the right, so "AB" with boyut 4 gives "AB  ".
            if (str.Length >= boyut)
            {
                return (str.Substring(0,boyut));
            }
            else
            {
                string x = str;
                
                // The loop adds y once for each missing character.
                if (str.Length < boyut)
                    for (int i = 0; i < boyut - str.Length; i++)
                        x += y;
                
                return x;
            }

           
        }

        public static string StringTamamla(this long l, int boyut, string format = "#,##0.00",string kultur="en", string y = " ")
        {
            // The number is formatted with the given culture, "en" by default, so the default
            // format "#,##0.00" turns 1234 into "1,234.00" whatever the machine's culture is.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(kultur);
            string x = l.ToString(format, ci);
            string z = "";

            // Output that is too long keeps its leftmost boyut characters: 1234567 with boyut 8
            // formats as "1,234,567.00" and returns "1,234,56".
            if (x.Length >= boyut)
            {
                return (x.Substring(0, boyut));
            }
            else
            {
                
                // Padding goes on the left, which right-aligns the number: 1234 with boyut 10
                // gives "  1,234.00".
                for (int i = 0; i < boyut - x.Length; i++)
                    z += y;
            }

            z += x;

            return z;
        }

        public static string StringTamamla(this int l, int boyut, string format = "#,##0.00", string kultur = "en", string y = " ")
        {
            // Same steps as the long overload; -5 formats as "-5.00" before padding.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(kultur);
            string x = l.ToString(format, ci);
            string z = "";

            if (x.Length >= boyut)
            {
                return (x.Substring(0, boyut));
            }
            else
            {

                for (int i = 0; i < boyut - x.Length; i++)
                    z += y;
            }

            z += x;

            return z;
        }

        public static string StringTamamla(this decimal l, int boyut, string format = "#,##0.00", string kultur = "en", string y = " ")
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(kultur);
            // Same steps as the long overload; 1234.5m formats as "1,234.50" before padding or
            // truncation.
            string x = l.ToString(format, ci);
            string z = "";

            if (x.Length >= boyut)
            {
                return (x.Substring(0, boyut));
            }
            else
            {

                for (int i = 0; i < boyut - x.Length; i++)
                    z += y;
            }

            z += x;

            return z;
        }
    }
}
