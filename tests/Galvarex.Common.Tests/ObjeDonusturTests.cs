/*
 * Checks the loose conversion extensions, which turn any object into text, numbers, booleans or
 * dates and give an empty value instead of throwing. It also checks the Db variants, which treat
 * DBNull the same way, GalvarexNull, which builds SQL literal text, and In.
 */
using System;
using System.Globalization;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class ObjeDonusturTests
    {
        [Fact]
        public void GevsekDonusumler()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("12", 12.GalvarexString());
            // The text "1" counts as true.
            Assert.True("1".GalvarexBool());
            Assert.Equal(123456789012L, "123456789012".GalvarexLong());
            Assert.Equal(42, "42".GalvarexInt());
            Assert.Equal((short)-7, "-7".GalvarexShort());
            Assert.Equal(1.5m, "1.5".GalvarexDecimal());
            Assert.Equal(2.25, "2.25".GalvarexDouble());
            // The date comes back as day/month/year text.
            Assert.Equal("05/03/2024", "2024-03-05".GalvarexDateString());
            // GalvarexStringDate reads the day first, so "05/03/2024" is 5 March.
            Assert.Equal(new DateTime(2024, 3, 5), "05/03/2024".GalvarexStringDate());
            // GalvarexDate drops the time of day; GalvarexDateTime keeps it.
            Assert.Equal(new DateTime(2024, 3, 5), "2024-03-05 14:30".GalvarexDate());
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), "2024-03-05 14:30".GalvarexDateTime());
            Assert.Equal(2024, "2024-03-05".GalvarexDateYil());
            Assert.Equal(3, "2024-03-05".GalvarexDateAy());
            Assert.Equal(5, "2024-03-05".GalvarexDateGun());
            Assert.True("2024-03-05".GalvarexIsDate());
        }

        [Fact]
        public void GevsekDonusumler_NullVeGecersizDegerHataVermez()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            object yok = null;

            Assert.Equal("", yok.GalvarexString());
            // The word "true" gives false.
            Assert.False("true".GalvarexBool());
            Assert.Equal(0L, yok.GalvarexLong());
            Assert.Equal(0, "abc".GalvarexInt());
            // 70000 is past short's upper limit of 32767, so the result is 0 rather than an
            // overflow.
            Assert.Equal((short)0, "70000".GalvarexShort());
            Assert.Equal(0m, yok.GalvarexDecimal());
            Assert.Equal(0d, "x".GalvarexDouble());
            Assert.Equal("", "abc".GalvarexDateString());
            // Text with only a day and a month gives null.
            Assert.Null("05/03".GalvarexStringDate());
            // Text that has the right shape but names no real day, such as 31 February, gives
            // null.
            Assert.Null("31/02/2024".GalvarexStringDate());
            Assert.Null(yok.GalvarexDate());
            Assert.Null("abc".GalvarexDateTime());
            Assert.Equal(0, "abc".GalvarexDateYil());
            Assert.Equal(0, yok.GalvarexDateAy());
            Assert.Equal(0, "abc".GalvarexDateGun());
            Assert.False("abc".GalvarexIsDate());
        }

        [Fact]
        public void VeritabaniDegerleriVeSqlMetni()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            // Null characters are removed from database strings.
            Assert.Equal("ab", "a\0b".GalvarexDbString());
            Assert.True(1.GalvarexDbBool());
            Assert.Equal(5L, 5.GalvarexDbLong());
            Assert.Equal(6, 6L.GalvarexDbInt());
            Assert.Equal((short)7, 7.GalvarexDbShort());
            Assert.Equal(1.5m, 1.5.GalvarexDbDecimal());
            Assert.Equal(2.5, 2.5m.GalvarexDbDouble());
            Assert.Equal(new DateTime(2024, 3, 5), "2024-03-05".GalvarexDbDate());
            // The value is quoted and inner single quotes are doubled, so O'Brien becomes
            // 'O''Brien'.
            Assert.Equal("'O''Brien'", "O'Brien".GalvarexNull());
            // Empty text and null both become the bare word NULL.
            Assert.Equal("NULL", "".GalvarexNull());
            Assert.Equal("NULL", ((object)null).GalvarexNull());
            // In is true when the value equals one of the listed values.
            Assert.True(3.In(1, 2, 3));
            Assert.False("x".In("a", "b"));
        }

        [Fact]
        public void VeritabaniDegerleri_DBNullBosDeger()
        {
            object bos = DBNull.Value;

            Assert.Equal("", bos.GalvarexDbString());
            Assert.False(bos.GalvarexDbBool());
            Assert.Equal(0L, bos.GalvarexDbLong());
            Assert.Equal(0, bos.GalvarexDbInt());
            Assert.Equal((short)0, bos.GalvarexDbShort());
            Assert.Equal(0m, bos.GalvarexDbDecimal());
            Assert.Equal(0d, bos.GalvarexDbDouble());
            // DBNull gives the same empty values as null: empty text, false, zeros and a null
            // date.
            Assert.Null(bos.GalvarexDbDate());
        }
    }
}
