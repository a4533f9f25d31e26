/*
 * Checks the padding helpers, which pad text and numbers to a width on the left or right and build
 * filler strings. It also checks the StringTamamla extension, which pads or cuts to an exact
 * width. Invariant culture is set first so that number text such as "1.5" is fixed.
 */
using System.Globalization;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class DolguTests
    {
        [Fact]
        public void MetinVeSayiDolgusu()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("00012", GalvarexCommon.MetinSolaEkle("12", 5, "0"));
            Assert.Equal("ab**", GalvarexCommon.MetinSagaEkle("ab", 4, "*"));
            Assert.Equal("007", GalvarexCommon.SayiToMetinSolaEkle(7, 3, "0"));
            // The long overload keeps all twelve digits and adds two zeros to reach fourteen.
            Assert.Equal("00123456789012", GalvarexCommon.SayiToMetinSolaEkle(123456789012L, 14, "0"));
            // The decimal "1.5" is three characters, so two zeros make five.
            Assert.Equal("001.5", GalvarexCommon.SayiToMetinSolaEkle(1.5m, 5, "0"));
            Assert.Equal("--", GalvarexCommon.Bosluk(2, "-"));
            Assert.Equal("   ", GalvarexCommon.Bosluk(3));
        }

        [Fact]
        public void Dolgu_UzunMetinAynenKalirSigmayanDolguHata()
        {
            // Text longer than the width is returned unchanged rather than cut.
            Assert.Equal("abcdef", GalvarexCommon.MetinSolaEkle("abcdef", 3, "0"));
            Assert.Equal("12345", GalvarexCommon.SayiToMetinSolaEkle(12345m, 3, "0"));
            // A filler longer than one character gives the text "Hata" instead of a padded result.
            Assert.Equal("Hata", GalvarexCommon.MetinSolaEkle("1", 4, "ab"));
            Assert.Equal("Hata", GalvarexCommon.MetinSagaEkle("1", 4, "ab"));
            Assert.Equal("Hata", GalvarexCommon.SayiToMetinSolaEkle(1, 4, "ab"));
            Assert.Equal("Hata", GalvarexCommon.SayiToMetinSolaEkle(1L, 4, "ab"));
            Assert.Equal("Hata", GalvarexCommon.SayiToMetinSolaEkle(1m, 4, "ab"));
        }

        [Fact]
        public void StringTamamla_MetinSagaSayiSolaTamamlanir()
        {
            Assert.Equal("ab..", "ab".StringTamamla(4, "."));
            // Unlike MetinSolaEkle, StringTamamla cuts a longer text down to the width.
            Assert.Equal("abc", "abcdef".StringTamamla(3));
            Assert.Equal("   ", ((object)null).StringTamamla(3));
            // Numbers are padded on the left; with no format given, 1234L comes out as "1,234.00"
            // within ten characters.
            Assert.Equal("  1,234.00", 1234L.StringTamamla(10));
            Assert.Equal("*****5", 5.StringTamamla(6, "0", "en", "*"));
            // Under tr-TR the separators swap, with a comma for decimals and a dot for thousands.
            Assert.Equal("  1.234,50", 1234.5m.StringTamamla(10, "#,##0.00", "tr-TR"));
        }
    }
}
