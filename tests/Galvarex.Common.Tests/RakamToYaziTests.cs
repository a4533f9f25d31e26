/*
 * Checks number-to-words conversion. The int overload writes separate title-case words. The
 * decimal overloads write upper case, run the words of each three-digit group together, and add
 * the currency name and the cents part. English forms choose singular or plural names.
 */
using System.Globalization;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class RakamToYaziTests
    {
        [Fact]
        public void YaziyaCevir_TamSayiVeTutar()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("İki Bin Üç Yüz Kırk Beş", RakamToYazi.YaziyaCevir(2345));
            Assert.Equal("Bir Milyon", RakamToYazi.YaziyaCevir(1000000));
            Assert.Equal("İki Milyar", RakamToYazi.YaziyaCevir(2000000000));
            Assert.Equal("Bir Milyon Beş Yüz", RakamToYazi.YaziyaCevir(1000500));
            // One thousand is written "Bin" alone, with no "Bir" before it, while a million keeps
            // "Bir Milyon", as with 1001000.
            Assert.Equal("Bin", RakamToYazi.YaziyaCevir(1000));
            Assert.Equal("Bin Dokuz Yüz Doksan Dokuz", RakamToYazi.YaziyaCevir(1999));
            Assert.Equal("Bir Milyon Bin", RakamToYazi.YaziyaCevir(1001000));
            Assert.Equal("Altmış", RakamToYazi.YaziyaCevir(60));
            // The bare "Bin" applies only when the thousands group is exactly 1; 11000 and 101000
            // keep their full group.
            Assert.Equal("On Bir Bin", RakamToYazi.YaziyaCevir(11000));
            Assert.Equal("Yüz Bir Bin", RakamToYazi.YaziyaCevir(101000));
            Assert.Equal("Bir Milyon İki Yüz Otuz Dört Bin Beş Yüz Altmış Yedi", RakamToYazi.YaziyaCevir(1234567));
            // The amount splits at the point: 1234 gives the TL part and .56 the KR part. Groups
            // are separated by spaces, while the words inside a group are joined.
            Assert.Equal("BİN İKİYÜZOTUZDÖRT TL ELLİALTI KR.", RakamToYazi.YaziyaCevir(1234.56m));
        }

        [Fact]
        public void YaziyaCevir_SifirEksiYuzVeKurussuzTutar()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("Sıfır", RakamToYazi.YaziyaCevir(0));
            Assert.Equal("Negatif Yüz On İki", RakamToYazi.YaziyaCevir(-112));
            // With no kuruş part, the text ends after "TL " with its space.
            Assert.Equal("YÜZ TL ", RakamToYazi.YaziyaCevir(100m));
            Assert.Equal("İKİBİN TL BEŞ KR.", RakamToYazi.YaziyaCevir(2000.05m));
            // Negative amounts start with NEGATİF, and the .50 of −12.50 reads as "ELLİ".
            Assert.Equal("NEGATİF ONİKİ TL ELLİ KR.", RakamToYazi.YaziyaCevir(-12.50m));
        }

        [Fact]
        public void YaziyaCevirDovizli_TurkceVeIngilizce()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("BİN İKİYÜZOTUZDÖRT DOLAR ELLİALTI CENT", RakamToYazi.YaziyaCevirDovizli(1234.56m, "DOLAR", "CENT"));
            Assert.Equal("NEGATİF YÜZ DOLAR ", RakamToYazi.YaziyaCevirDovizli(-100m, "DOLAR", "CENT"));
            // The English form leaves two spaces before the currency and cents names.
            Assert.Equal("ONE THOUSAND TWO HUNDRED THIRTY FOUR  DOLLARS FIFTY SIX  CENTS",
                RakamToYazi.YaziyaCevirDovizliIngilizce(1234.56m, "USD", "DOLLAR", "CENT"));
        }

        [Fact]
        public void YaziyaCevirDovizliIngilizce_TekilCogulVeParaBirimineGoreAd()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            // A count of one gives the singular name and other counts give the plural.
            Assert.Equal("ONE  EURO ONE  CENT", RakamToYazi.YaziyaCevirDovizliIngilizce(1.01m, "EUR", "EURO", "CENT"));
            // GBP turns PENNY into PENNIES, not a plain added S.
            Assert.Equal("TWO  POUNDS FIFTY  PENNIES", RakamToYazi.YaziyaCevirDovizliIngilizce(2.50m, "GBP", "POUND", "PENNY"));
            // SEK uses KRONOR as its plural.
            Assert.Equal("THREE  KRONOR", RakamToYazi.YaziyaCevirDovizliIngilizce(3m, "SEK", "KRONA", "ORE"));
            // An unlisted code keeps the given name as it is, even for a hundred.
            Assert.Equal("ONE HUNDRED  FRANC", RakamToYazi.YaziyaCevirDovizliIngilizce(100m, "XXX", "FRANC", "CENTIME"));
        }
    }
}
