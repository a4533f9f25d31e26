/*
 * Tarih breaks one date into separate parts: day, month, year, the Turkish day and month names,
 * day-first and year-first text, hour and minute text, a working date moved past a weekend, and
 * the first and last working days of that year. The DateTime constructor and the string-parsing
 * constructor both end in TarihDuzenle, which fills every one of these fields and sets TarihMi to
 * true. A string that cannot be read leaves TarihMi false and every other field at its default.
 * GunEkle and GunCikar return new instances. Zaman only records the clock time at the moment it is
 * built. The setters store a value without recomputing anything, so changing Gun or Saat leaves
 * the text fields and working dates unchanged.
 */
using System;

namespace Galvarex.Tarih
{
    public class Tarih
    {
        #region Fields

        private string _gunAdi = "";
        private string _ayAdi = "";
        private string _gunAyYil = "";
        private string _yilAyGun = "";
        private string _saatDakika = "";
        private int _yil;
        private int _ay;
        private int _gun;
        private DateTime _olusanTarih;
        private DateTime _yilinIlkTarihi;
        private DateTime _yilinSonTarihi;
        /// <summary>
        /// Same date and time as the input, except that Saturday moves forward two days and Sunday
        /// one day, so it always falls on a Monday to Friday.
        /// </summary>
        private DateTime _mesaiTarih;
        /// <summary>
        /// First day of the year, past the weekend, that counts as working; January 1 itself is
        /// never chosen.
        /// </summary>
        private DateTime _yilinIlkMesaiTarihi;
        /// <summary>
        /// December 31, moved back to Friday when it falls on a weekend.
        /// </summary>
        private DateTime _yilinSonMesaiTarihi;
        /// <summary>
        /// True only after TarihDuzenle has run; the parameterless constructor and any rejected
        /// string leave it false.
        /// </summary>
        private bool _tarihMi;
        private int _gunKodu;
        private int _saat;
        private int _dakika;
        private int _saniye;

        #endregion

        #region Properties

        public int Yil
        {
            get { return _yil; }
            set { _yil = value; }
        }

        public int Ay
        {
            get { return _ay; }
            set { _ay = value; }
        }

        public int Gun
        {
            get { return _gun; }
            set { _gun = value; }
        }

        public DateTime OlusanTarih
        {
            get { return _olusanTarih; }
            set { _olusanTarih = value; }
        }

        public DateTime MesaiTarih
        {
            get { return _mesaiTarih; }
            set { _mesaiTarih = value; }
        }

        public bool TarihMi
        {
            get { return _tarihMi; }
            set { _tarihMi = value; }
        }

        public DateTime YilinIlkTarihi { get { return _yilinIlkTarihi; } set { _yilinIlkTarihi = value; } }

        public DateTime YilinSonTarihi { get { return _yilinSonTarihi; } set { _yilinSonTarihi = value; } }

        public DateTime YilinIlkMesaiTarihi { get { return _yilinIlkMesaiTarihi; } set { _yilinIlkMesaiTarihi = value; } }

        public DateTime YilinSonMesaiTarihi { get { return _yilinSonMesaiTarihi; } set { _yilinSonMesaiTarihi = value; } }

        public int GunKodu
        {
            get { return _gunKodu; }
            set { _gunKodu = value; }
        }

        public string GunAdi
        {
            get { return _gunAdi; }
            set { _gunAdi = value; }
        }

        public string AyAdi
        {
            get { return _ayAdi; }
            set { _ayAdi = value; }
        }

        public string GunAyYil
        {
            get { return _gunAyYil; }
            set { _gunAyYil = value; }
        }

        public string YilAyGun
        {
            get { return _yilAyGun; }
            set { _yilAyGun = value; }
        }

        public int Saat
        {
            get { return _saat; }
            set { _saat = value; }
        }
        public int Dakika
        {
            get { return _dakika; }
            set { _dakika = value; }
        }
        public int Saniye
        {
            get { return _saniye; }
            set { _saniye = value; }
        }

        public string SaatDakika
        {
            get { return _saatDakika; }
            set { _saatDakika = value; }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Leaves every field at its default with TarihMi false; GunEkle and GunCikar return such
        /// an instance for a count that is not positive.
        /// </summary>
        public Tarih() { }

        public Tarih(DateTime paramTarih)
        {
            this.TarihDuzenle(paramTarih);
        }

        /// <summary>
        /// The format decides the order of the first three pieces: "YAG" reads year, month, day and
        /// "GAY" reads day, month, year. For example, "2023-04-15" with "YAG" gives 2023, 4, 15,
        /// and "15.04.2023" with "GAY" gives the same date. Pieces after the third are ignored. The
        /// comparison is exact and case-sensitive, so any other format leaves all three numbers at
        /// zero, and the date is then rejected.
        /// </summary>
        public Tarih(string paramTarih, string format)
        {
            string[] infoText;
            char[] c = { '/', '*', '-', '+', ',', '.', ';', '/', '=', '&', ':' };

            infoText = paramTarih.Split(c);

            // Fewer than three pieces cannot name a full date, so the instance is marked as not a
            // date before any piece is indexed.
            if (infoText.Length < 3)
            {
                _tarihMi = false;
                return;
            }

            int yil = 0;
            int ay = 0;
            int gun = 0;

            if (format == "YAG")
            {
                // A piece that is not a number, such as an empty piece from two separators in a
                // row, is read as zero and turned away by the zero check below.
                yil = Common.ObjeDonustur.GalvarexInt(infoText[0]);
                ay = Common.ObjeDonustur.GalvarexInt(infoText[1]);
                gun = Common.ObjeDonustur.GalvarexInt(infoText[2]);
            }
            if (format == "GAY")
            {
                gun = Common.ObjeDonustur.GalvarexInt(infoText[0]);
                ay = Common.ObjeDonustur.GalvarexInt(infoText[1]);
                yil = Common.ObjeDonustur.GalvarexInt(infoText[2]);
            }

            if (yil == 0 || ay == 0 || gun == 0)
            {
                _tarihMi = false;
                return;
            }

            DateTime paramsabit;
            // Numbers that are each non-zero can still be impossible, such as day 30 in month 2 or
            // month 13. The DateTime constructor throws for these, and the throw is turned into
            // TarihMi false instead of escaping the constructor.
            try
            {
                paramsabit = new DateTime(yil, ay, gun);
            }
            catch
            {
                _tarihMi = false;
                return;
            }
            this.TarihDuzenle(paramsabit);
        }
        #endregion
        #region Methods

        /// <summary>
        /// Every derived field is computed from the one DateTime passed in. The time of day is kept
        /// in OlusanTarih, MesaiTarih and the hour fields, but the year boundary dates are built at
        /// midnight.
        /// </summary>
        private void TarihDuzenle(DateTime paramTarih)
        {
            DayOfWeek dayOfWeek;

            _gun = paramTarih.Day;
            _ay = paramTarih.Month;
            _yil = paramTarih.Year;

            _olusanTarih = paramTarih;
            _tarihMi = true;

            // DayOfWeek counts from Sunday as 0, which matches the order of DayNames, so the cast
            // picks the Turkish name of the same day.
            _gunAdi = System.Globalization.CultureInfo.GetCultureInfo("tr-TR").DateTimeFormat.DayNames[(int)paramTarih.DayOfWeek];

            // Sunday gives 0 and Saturday gives 6.
            _gunKodu = Convert.ToInt32(paramTarih.DayOfWeek);

            _mesaiTarih = paramTarih;
            // Example: Saturday 15 June 2024 becomes Monday 17 June, and Sunday 16 June also
            // becomes Monday 17 June; weekdays are left as they are.
            if (paramTarih.DayOfWeek == DayOfWeek.Sunday)
            {
                _mesaiTarih = paramTarih.AddDays(1);
            }
            if (paramTarih.DayOfWeek == DayOfWeek.Saturday)
            {
                _mesaiTarih = paramTarih.AddDays(2);
            }
            _ayAdi = AyAdiAciklama(_ay);

            // The parts are joined with "/", day first here and year first on the next line, and
            // each number goes through the same helper with width 2 and fill "0".
            _gunAyYil = Common.GalvarexCommon.SayiToMetinSolaEkle(_gun, 2, "0") + "/" + Common.GalvarexCommon.SayiToMetinSolaEkle(_ay, 2, "0") + "/" + Common.GalvarexCommon.SayiToMetinSolaEkle(_yil, 2, "0");
            _yilAyGun = Common.GalvarexCommon.SayiToMetinSolaEkle(_yil, 2, "0") + "/" + Common.GalvarexCommon.SayiToMetinSolaEkle(_ay, 2, "0") + "/" + Common.GalvarexCommon.SayiToMetinSolaEkle(_gun, 2, "0");


            _saat = paramTarih.Hour;
            _dakika = paramTarih.Minute;
            _saniye = paramTarih.Second;
            _saatDakika = Common.GalvarexCommon.SayiToMetinSolaEkle(_saat, 2, "0") + ":" + Common.GalvarexCommon.SayiToMetinSolaEkle(_dakika, 2, "0");

            #region Yılın ilk ve son tarihleri 

            _yilinIlkTarihi = new DateTime(_yil, 1, 1);
            _yilinSonTarihi = new DateTime(_yil, 12, 31);

            dayOfWeek = _yilinIlkTarihi.DayOfWeek;
            // Jan 1 is always skipped. From Sunday to Thursday the next day is a weekday. Example:
            // 1 Jan 2023 is a Sunday, giving 2 Jan. A Friday skips the weekend: 1 Jan 2021 gives
            // Monday 4 Jan. A Saturday gives Monday 3 Jan.
            if (dayOfWeek == DayOfWeek.Sunday || dayOfWeek == DayOfWeek.Monday || dayOfWeek == DayOfWeek.Tuesday || dayOfWeek == DayOfWeek.Wednesday || dayOfWeek == DayOfWeek.Thursday)
            {
                _yilinIlkMesaiTarihi = YilinIlkTarihi.AddDays(1);
            }
            if (dayOfWeek == DayOfWeek.Friday)
            {
                _yilinIlkMesaiTarihi = _yilinIlkTarihi.AddDays(3);
            }
            if (dayOfWeek == DayOfWeek.Saturday)
            {
                _yilinIlkMesaiTarihi = _yilinIlkTarihi.AddDays(2);
            }

            // Defaults to Dec 31 and is moved back only for a weekend. Example: Sunday 31 Dec 2023
            // gives Friday 29 Dec, and a Saturday gives Friday 30 Dec.
            _yilinSonMesaiTarihi = _yilinSonTarihi;
            dayOfWeek = _yilinSonTarihi.DayOfWeek;
            if (dayOfWeek == DayOfWeek.Saturday)
            {
                _yilinSonMesaiTarihi = _yilinSonTarihi.AddDays(-1);
            }
            if (dayOfWeek == DayOfWeek.Sunday)
            {
                _yilinSonMesaiTarihi = _yilinSonTarihi.AddDays(-2);
            }
            #endregion
        }

        /// <summary>
        /// Maps 1 to 12 to the Turkish month names and returns an empty string for any other
        /// number. It does not read instance state, so it works on an instance whose TarihMi is
        /// false.
        /// </summary>
        public string AyAdiAciklama(int paramAy)
        {
            string sayi = "";
            if (paramAy == 1) sayi = "Ocak";
            if (paramAy == 2) sayi = "Şubat";
            if (paramAy == 3) sayi = "Mart";
            if (paramAy == 4) sayi = "Nisan";
            if (paramAy == 5) sayi = "Mayıs";
            if (paramAy == 6) sayi = "Haziran";
            if (paramAy == 7) sayi = "Temmuz";
            if (paramAy == 8) sayi = "Ağustos";
            if (paramAy == 9) sayi = "Eylül";
            if (paramAy == 10) sayi = "Ekim";
            if (paramAy == 11) sayi = "Kasım";
            if (paramAy == 12) sayi = "Aralık";
            return sayi;
        }

        /// <summary>
        /// Whole days from start to end. When the start is not earlier, the result is 0, so it is
        /// never negative. Days drops any part of a day, so 1 Jan 10:00 to 3 Jan 09:00, which is 1
        /// day and 23 hours, gives 1.
        /// </summary>
        public int GunFarki(DateTime paramBslTarih, DateTime paramBtsTarih)
        {
            int gun = 0;
            if (paramBslTarih >= paramBtsTarih)
            {
                return gun;
            }
            gun = (paramBtsTarih - paramBslTarih).Days;
            return gun;
        }

        /// <summary>
        /// Builds a fully filled Tarih for the shifted date. A count of zero or less gives an empty
        /// instance with TarihMi false, not the unchanged date. AddDays throws if the result leaves
        /// the DateTime range.
        /// </summary>
        public Tarih GunEkle(DateTime paramTarih, int paramEkle)
        {
            Tarih t = new Tarih();
            if (paramEkle <= 0)
            {
                return t;
            }
            t = new Tarih(paramTarih.AddDays(paramEkle));
            return t;
        }

        public Tarih GunCikar(DateTime paramTarih, int paramCikar)
        {
            Tarih t = new Tarih();
            if (paramCikar <= 0)
            {
                return t;
            }
            // The count is known to be positive here, so negating it always moves the date
            // backward; for example, 10 becomes -10.
            paramCikar = paramCikar * (-1);
            t = new Tarih(paramTarih.AddDays(paramCikar));
            return t;
        }
        #endregion
    }

    /// <summary>
    /// Holds the hour, minute and second of the moment it was constructed. The text forms are built
    /// once, so later setter calls do not change them.
    /// </summary>
    public class Zaman
    {
        int saat = 0;
        int dakika = 0;
        int saniye = 0;
        string saatDakika = "";
        string saatDakikaSaniye = "";

        public Zaman()
        {
            // DateTime.Now is read once, so the hour, minute and second all come from one moment.
            DateTime simdi = DateTime.Now;
            saat = simdi.Hour;
            dakika = simdi.Minute;
            saniye = simdi.Second;
            saatDakika = Common.GalvarexCommon.SayiToMetinSolaEkle(saat, 2, "0") + ":" + Common.GalvarexCommon.SayiToMetinSolaEkle(dakika, 2, "0");
            // Each part is given width 2 with fill "0" and the parts are joined with ":", giving
            // the same hour and minute text as saatDakika plus the seconds.
            saatDakikaSaniye = Common.GalvarexCommon.SayiToMetinSolaEkle(saat, 2, "0") + ":" + Common.GalvarexCommon.SayiToMetinSolaEkle(dakika, 2, "0") + ":" + Common.GalvarexCommon.SayiToMetinSolaEkle(saniye, 2, "0");

        }
        public int Saat { get { return saat; } set { saat = value; } }

        public int Dakika { get { return dakika; } set { dakika = value; } }

        public int Saniye { get { return saniye; } set { saniye = value; } }

        public string SaatDakika { get { return saatDakika; } set { saatDakika = value; } }

        public string SaatDakikaSaniye { get { return saatDakikaSaniye; } set { saatDakikaSaniye = value; } }
    }
}
