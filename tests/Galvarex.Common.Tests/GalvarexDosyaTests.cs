/*
 * Checks GalvarexDosya in both directions. Report lines are written with control characters and
 * optional Turkish-to-ASCII conversion, and semicolon-separated lines are read back into a class's
 * fields. The object is opened with DosyaYazAc or DosyaOkuAc and closed with DosyaKapa before the
 * file is read or deleted.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class GalvarexDosyaTests
    {
        /// <summary>
        /// Fields are filled by position: the first part goes to Ad, the second to Adet and the
        /// third to Fiyat.
        /// </summary>
        public class Satir
        {
            public string Ad;
            public int Adet;
            public decimal Fiyat;
        }

        [Fact]
        public void Yazma_SatirKarakterFontVeTurkceKarakterCevirme()
        {
            string dosya = Path.GetTempFileName();
            try
            {
                GalvarexDosya rapor = new GalvarexDosya();
                rapor.DosyaYazAc(dosya);
                rapor.SatirYaz("Şiş ");
                rapor.SatirYazLn("Öğe");
                rapor.KarakterYaz(12);
                rapor.FontAyarla(FontAyar.Buyuk);
                rapor.TurkceKarekterBas = false;
                rapor.SatirYaz("Çığ Şiş");
                rapor.SatirYazLn("Öğe");
                rapor.DosyaKapa();

                // SatirYaz adds no line end. KarakterYaz(12) writes a form feed and FontAyar.Buyuk
                // writes character 14. Once TurkceKarekterBas is false, "Çığ Şiş" becomes "Cig
                // Sis". The file is UTF-8 with no byte order mark.
                string beklenen = "Şiş Öğe" + Environment.NewLine + "\f\u000e" + "Cig Sis" + "Oge" + Environment.NewLine;
                Assert.Equal(Encoding.UTF8.GetBytes(beklenen), File.ReadAllBytes(dosya));
            }
            finally
            {
                File.Delete(dosya);
            }
        }

        [Fact]
        public void Okuma_SatirlariAlanlaraSirayla()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            string dosya = Path.GetTempFileName();
            try
            {
                GalvarexDosya rapor = new GalvarexDosya();
                rapor.DosyaYazAc(dosya);
                rapor.SatirYazLn("Kalem;3;12.50");
                rapor.SatirYazLn("Defter;5");
                rapor.DosyaKapa();

                rapor.DosyaOkuAc(dosya);
                Satir ilk = rapor.SatirOku<Satir>();
                Satir ikinci = new Satir { Fiyat = 9m };
                // Passing an existing object fills it in place; the second line has no price, so
                // Fiyat keeps its 9.
                rapor.SatirOku(ikinci);
                Satir son = new Satir { Ad = "Son" };
                // No line is left here, so the object keeps the Ad it was given.
                rapor.SatirOku(son);
                // Reading past the end with the generic form returns null.
                Satir yok = rapor.SatirOku<Satir>();
                rapor.DosyaKapa();

                Assert.Equal("Kalem", ilk.Ad);
                Assert.Equal(3, ilk.Adet);
                Assert.Equal(12.50m, ilk.Fiyat);
                Assert.Equal("Defter", ikinci.Ad);
                Assert.Equal(5, ikinci.Adet);
                Assert.Equal(9m, ikinci.Fiyat);
                Assert.Equal("Son", son.Ad);
                Assert.Null(yok);
            }
            finally
            {
                File.Delete(dosya);
            }
        }
    }
}
