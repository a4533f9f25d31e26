/*
 * Checks the calendar helpers in GalvarexCommon and the Tarih and Zaman types. Tarih is built from
 * a DateTime or from text with a layout code; the asserts show "GAY" reading day-month-year text
 * and "YAG" year-month-day. It exposes date parts, names, formatted text and working-day dates
 * derived from the date. Zaman gives the current time as text.
 */
using System;
using Galvarex.Common;
using Galvarex.Tarih;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class TakvimTests
    {
        [Fact]
        public void TakvimYardimcilari()
        {
            DateTime sali = new DateTime(2024, 3, 5);

            // Adding days rolls over the month end: 28 February 2024 plus 2 is 1 March, because
            // 2024 has a 29 February.
            Assert.Equal(new DateTime(2024, 3, 1), new DateTime(2024, 2, 28).GalvarexDateGunEkle(2));
            Assert.Equal(10, GalvarexCommon.GalvarexDateGunFarki(sali, sali.AddDays(10)));
            Assert.Equal("Salı", sali.GalvarexDateGunAdi());
            Assert.False(sali.GalvarexDateHaftaSonu());
            // 10 March 2024 is a Sunday, so it counts as weekend.
            Assert.True(new DateTime(2024, 3, 10).GalvarexDateHaftaSonu());
            Assert.Equal("Mart", sali.GalvarexDateAyAdi());
            Assert.Equal("Aralık", 12.GalvarexDateAyAdi());
            // AySonu gives the month's last day, here 29 for February in a leap year.
            Assert.Equal(new DateTime(2024, 2, 29), new DateTime(2024, 2, 10).GalvarexDateAySonu());
            Assert.Equal(sali, GalvarexCommon.GalvarexTarihOlustur(5, 3, 2024));
            // February 2023 is not a leap year, so it has 28 days.
            Assert.Equal(28, GalvarexCommon.GalvarexYilAyKacGunCeker(2023, 2));
            Assert.Equal(new DateTime(2024, 2, 29), GalvarexCommon.GalvarexTarihYilAySonGunu(2024, 2));
        }

        [Fact]
        public void Takvim_OlmayanTarihNullGeriyeFarkSifir()
        {
            // When the end date is earlier than the start, the difference is 0, not negative.
            Assert.Equal(0, GalvarexCommon.GalvarexDateGunFarki(new DateTime(2024, 3, 5), new DateTime(2024, 3, 1)));
            // Day 30 does not exist in February and month 13 does not exist, so both give null
            // instead of throwing.
            Assert.Null(GalvarexCommon.GalvarexTarihOlustur(30, 2, 2024));
            Assert.Null(GalvarexCommon.GalvarexTarihYilAySonGunu(2024, 13));
        }

        [Fact]
        public void GalvarexDateAySonu_SonIsGunuHaftaSonunaDenkGelirseCumaya()
        {
            // 31 March 2024 is a Sunday, 31 August 2024 a Saturday, 29 February 2024 a Thursday.
            Assert.Equal(new DateTime(2024, 3, 29), new DateTime(2024, 3, 5).GalvarexDateAySonu(true));
            Assert.Equal(new DateTime(2024, 8, 30), new DateTime(2024, 8, 5).GalvarexDateAySonu(true));
            Assert.Equal(new DateTime(2024, 2, 29), new DateTime(2024, 2, 5).GalvarexDateAySonu(true));
            // With false, the plain last day is returned even when it falls on a Sunday.
            Assert.Equal(new DateTime(2024, 3, 31), new DateTime(2024, 3, 5).GalvarexDateAySonu(false));
        }

        [Fact]
        public void Tarih_TarihtenVeMetindenDokum()
        {
            Tarih.Tarih tarih = new Tarih.Tarih(new DateTime(2024, 3, 9, 14, 5, 30));

            Assert.True(tarih.TarihMi);
            Assert.Equal(9, tarih.Gun);
            Assert.Equal("Cumartesi", tarih.GunAdi);
            Assert.Equal(6, tarih.GunKodu);
            Assert.Equal("Mart", tarih.AyAdi);
            Assert.Equal("09/03/2024", tarih.GunAyYil);
            Assert.Equal("2024/03/09", tarih.YilAyGun);
            Assert.Equal("14:05", tarih.SaatDakika);
            // MesaiTarih moves a weekend date to the following Monday and keeps the time, so
            // Saturday 9 March goes to Monday 11 March at 14:05:30.
            Assert.Equal(new DateTime(2024, 3, 11, 14, 5, 30), tarih.MesaiTarih);
            // The first working day of 2024 is 2 January, so 1 January is skipped even though it
            // is a Monday.
            Assert.Equal(new DateTime(2024, 1, 2), tarih.YilinIlkMesaiTarihi);
            Assert.Equal(new DateTime(2024, 12, 31), tarih.YilinSonMesaiTarihi);

            // The separators in the input may be dashes or dots; the output uses slashes.
            Assert.Equal("05/03/2024", new Tarih.Tarih("05-03-2024", "GAY").GunAyYil);
            Assert.Equal("05/03/2024", new Tarih.Tarih("2024.03.05", "YAG").GunAyYil);
        }

        [Fact]
        public void Tarih_PazarVeCumartesiyeDenkGelenYilBasiVeSonu()
        {
            // 2 January 2022 is a Sunday; 1 January and 31 December 2022 are Saturdays.
            Tarih.Tarih tarih = new Tarih.Tarih(new DateTime(2022, 1, 2));

            Assert.Equal(new DateTime(2022, 1, 3), tarih.MesaiTarih);
            Assert.Equal(new DateTime(2022, 1, 3), tarih.YilinIlkMesaiTarihi);
            // The year's last working day moves back from Saturday 31 December 2022 to Friday 30
            // December.
            Assert.Equal(new DateTime(2022, 12, 30), tarih.YilinSonMesaiTarihi);
        }

        [Fact]
        public void Tarih_OlmayanTarihVeBilinmeyenBicimTarihDegil()
        {
            Assert.False(new Tarih.Tarih("31.02.2024", "GAY").TarihMi);
            // A missing year, an empty part, letters in place of digits, or an unknown layout code
            // each make TarihMi false.
            Assert.False(new Tarih.Tarih("05.03", "GAY").TarihMi);
            Assert.False(new Tarih.Tarih("05..2024", "GAY").TarihMi);
            Assert.False(new Tarih.Tarih("aa.03.2024", "GAY").TarihMi);
            Assert.False(new Tarih.Tarih("05.03.2024", "AGY").TarihMi);
            // A month number outside 1 to 12 gives empty text.
            Assert.Equal("", new Tarih.Tarih().AyAdiAciklama(13));
        }

        [Fact]
        public void Tarih_GunFarkiGunEkleGunCikar()
        {
            Tarih.Tarih tarih = new Tarih.Tarih();
            DateTime sali = new DateTime(2024, 3, 5);

            Assert.Equal(3, tarih.GunFarki(sali, sali.AddDays(3)));
            Assert.Equal(0, tarih.GunFarki(sali.AddDays(3), sali));
            Assert.Equal(new DateTime(2024, 3, 8), tarih.GunEkle(sali, 3).OlusanTarih);
            Assert.Equal(new DateTime(2024, 3, 3), tarih.GunCikar(sali, 2).OlusanTarih);
            // Adding or subtracting zero days gives a result whose TarihMi is false.
            Assert.False(tarih.GunEkle(sali, 0).TarihMi);
            Assert.False(tarih.GunCikar(sali, 0).TarihMi);
        }

        [Fact]
        public void Zaman_SaatDakikaSaniyeBicimi()
        {
            Zaman zaman = new Zaman();

            Assert.Matches("^[0-2][0-9]:[0-5][0-9]$", zaman.SaatDakika);
            Assert.Matches("^[0-2][0-9]:[0-5][0-9]:[0-5][0-9]$", zaman.SaatDakikaSaniye);
            // The seconds form extends the minutes form, and both match Saat and Dakika padded to
            // two digits.
            Assert.StartsWith(zaman.SaatDakika, zaman.SaatDakikaSaniye);
            Assert.Equal(string.Format("{0:00}:{1:00}", zaman.Saat, zaman.Dakika), zaman.SaatDakika);
        }
    }
}
