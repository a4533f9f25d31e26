/*
 * Gathers static helpers that the rest of the program calls directly: an 11-digit check-digit
 * test, salted SHA-256 hashing, password-based AES text encryption and its reverse, time-stamp
 * codes, fixed-width left and right padding, decimal rounding modes, splitting an amount into
 * Tutar and Kdv, tr-TR date helpers, file and byte conversion, and host network queries. The class
 * declares no fields, so no call depends on an earlier one. The code generator builds on the
 * padding helpers, and both Kdv routines round through the YuvarlamaSekli.Normal overload. Several
 * helpers report failure by returning the literal "Hata", an empty string or null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Net;

namespace Galvarex.Common
{
    /// <summary>
    /// Every member is static, and those with a this parameter are extension methods on string,
    /// decimal, DateTime and int.
    /// </summary>
    public static class GalvarexCommon
    {
        /// <summary>
        /// TC kimlik doğrulama
        /// </summary>
        /// <param name="kimlikNo">TC kimlik no</param>
        /// <returns>True/False</returns>
        public static bool TCKimlikDogrula(string kimlikNo)
        {
            // Any exception in the body is turned into false by the catch below. A null input
            // throws in the foreach, and a non-digit character makes Convert.ToInt32 throw
            // FormatException.
            try
            {
                int i = 0;
                int toplam1 = 0;
                int toplam2 = 0;

                // One pass collects both check sums. Characters after the tenth are still visited
                // but add to neither sum, and the length itself is checked only after the loop.
                foreach (var c in kimlikNo)
                {
                    if (i < 10)
                    {
                        // toplam1 is the plain sum of the first ten digits, and its last decimal
                        // digit must equal the eleventh digit.
                        toplam1 += Convert.ToInt32(c.ToString());
                    }
                    //İlk 9 hanede tek sıradakilerin 7 katından çift sıradakiler çıkarılır, birler basamağı 10. haneyi verir
                    if (i < 9)
                    {
                        // Indices 0, 2, 4, 6 and 8 are weighted +7, and 1, 3, 5 and 7 are weighted
                        // -1, so toplam2 can be negative.
                        toplam2 += (i % 2 == 0 ? 7 : -1) * Convert.ToInt32(c.ToString());
                    }

                    i++;
                }

                // The length test comes first so the short-circuit || stops before kimlikNo[9] is
                // read on short input. (toplam2 % 10 + 10) % 10 maps C#'s negative remainder into
                // 0–9: toplam2 = -3 gives -3, then 7, then 7. A leading '0' is rejected.
                if (kimlikNo.Length != 11 || kimlikNo[0] == '0' || (toplam2 % 10 + 10) % 10 != Convert.ToInt32(kimlikNo[9].ToString()))
                    return false;

                // kalan is the last digit of toplam1. For example, first ten digits summing to 46
                // require the final digit to be 6.
                int kalan = toplam1 % 10;

                char sondanBirinci = kimlikNo[kimlikNo.Length - 1];
                return kalan == Convert.ToInt32(sondanBirinci.ToString());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of str followed by four salt bytes and returns the SHA-256 digest
        /// as 64 uppercase hex characters with the dashes removed. When salt is null, a new one is
        /// generated and handed back through the ref parameter, so the caller must store it and
        /// pass it in again to reproduce the same hash.
        /// </summary>
        public static string ComputeHash(this string str, ref string salt)
        {
            //SHA256 Şifreleme
            SHA256Managed sha256data = new SHA256Managed();
            int saltLength = 4;

            byte[] strbyte = Encoding.UTF8.GetBytes(str);
            byte[] saltbyte = new byte[saltLength];
            byte[] ComputebyteArray = new byte[strbyte.Length + saltLength];
            // A fresh salt is four random non-zero bytes written as Base64, which gives an
            // 8-character string.
            if (salt == null)
            {
                using (RNGCryptoServiceProvider myRng = new RNGCryptoServiceProvider())
                {
                    myRng.GetNonZeroBytes(saltbyte);
                }
                salt = Convert.ToBase64String(saltbyte);
            }

            // The hash takes the first four UTF-8 bytes of the salt string, not the random bytes
            // themselves. A caller-supplied salt must therefore encode to at least four bytes, or
            // Array.Copy throws ArgumentException.
            Array.Copy(Encoding.UTF8.GetBytes(salt), saltbyte, saltLength);
            // The buffer is laid out as str bytes followed by salt bytes. Changing this order
            // changes every stored hash.
            Array.Copy(strbyte, ComputebyteArray, strbyte.Length);
            Array.Copy(saltbyte, 0, ComputebyteArray, strbyte.Length, saltLength);
            return BitConverter.ToString(sha256data.ComputeHash(ComputebyteArray)).Replace("-", string.Empty);

        }

        /// <summary>
        /// Encrypts str with RijndaelManaged in its library default mode and padding, and returns
        /// Base64. Key and IV both come from PasswordDeriveBytes over the password, so SifreCoz
        /// with the same password reverses it.
        /// </summary>
        public static string Sifrele(this string str, string password)
        {
            // The derivation salt is the UTF-8 digits of the password length, so a 9-character
            // password gives the single byte for '9'. Because it is repeatable, SifreCoz can
            // rebuild the same key without anything being stored.
            byte[] salt = Encoding.UTF8.GetBytes(password.Length.ToString());
            byte[] toBytes = Encoding.UTF8.GetBytes(str);
            PasswordDeriveBytes derivedKey = new PasswordDeriveBytes(password, salt);
            using (RijndaelManaged AES = new RijndaelManaged())
            {
                // The 32-byte key is drawn before the 16-byte IV from the same derivation stream.
                // SifreCoz must draw in this same order, or it gets different values.
                using (ICryptoTransform encryptor = AES.CreateEncryptor(derivedKey.GetBytes(32), derivedKey.GetBytes(16)))
                {
                    using (var encryptoStream = new MemoryStream())
                    {
                        using (var cryptoStream = new CryptoStream(encryptoStream, encryptor, CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(toBytes, 0, toBytes.Length);
                            // FlushFinalBlock writes the padded last block, so reading the
                            // MemoryStream before this call would lose that block.
                            cryptoStream.FlushFinalBlock();
                            return Convert.ToBase64String(encryptoStream.ToArray());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses Sifrele: it Base64-decodes str, derives the same key and IV from the password,
        /// and decodes the decrypted bytes as UTF-8. Input that is not valid Base64 throws
        /// FormatException.
        /// </summary>
        public static string SifreCoz(this string str, string password)
        {
            byte[] salt = Encoding.UTF8.GetBytes(password.Length.ToString());
            byte[] encrypted = Convert.FromBase64String(str);
            PasswordDeriveBytes derivedKey = new PasswordDeriveBytes(password, salt);
            int length;
            using (RijndaelManaged AES = new RijndaelManaged())
            {
                using (ICryptoTransform decryptor = AES.CreateDecryptor(derivedKey.GetBytes(32), derivedKey.GetBytes(16)))
                {
                    using (var encryptoStream = new MemoryStream(encrypted))
                    {
                        using (var cryptoStream = new CryptoStream(encryptoStream, decryptor, CryptoStreamMode.Read))
                        {
                            // The output buffer reuses the ciphertext length, because padded
                            // decryption never yields more bytes than it consumes, so the
                            // plaintext fits.
                            encrypted = new byte[encrypted.Length];
                            length = 0;
                            int okunan;
                            // CryptoStream.Read may return fewer bytes than requested. The loop
                            // therefore keeps reading until Read returns 0, and length counts the
                            // valid bytes.
                            while ((okunan = cryptoStream.Read(encrypted, length, encrypted.Length - length)) > 0)
                                length += okunan;
                        }
                    }
                }
            }
            // Only the first length bytes are decoded, and the rest of the buffer is ignored.
            return Encoding.UTF8.GetString(encrypted, 0, length);
        }

        /// <summary>
        /// Builds a 10-character time stamp from a two-digit year, a three-digit day of the year
        /// and a five-digit second of the day. Day 45 at 01:02:05 in a year ending in 24 gives
        /// "24", "045" and "03725", which join to "2404503725". The second count peaks at 86399, so
        /// it always fits in five digits.
        /// </summary>
        private static string _kodUret()
        {
            string y = DateTime.Now.Year.ToString().Substring(2, 2); //Yıl 2 char
            string g = SayiToMetinSolaEkle(DateTime.Now.DayOfYear, 3, "0"); //Yılın kaçıncı günü 3 char
            string s = SayiToMetinSolaEkle((int)(DateTime.Now - DateTime.Now.Date).TotalSeconds, 5, "0"); //Gün İçerisinde kaçıncı sn 5 char
            string retVal = y + g + s;
            // Any other length, for example when a padding helper returned "Hata", makes the whole
            // code "Hata".
            if (retVal.Length == 10)
                return retVal;
            return "Hata";
        }

        public static string KodUret()
        {
            return _kodUret();
        }

        public static string KodUret(int modulId)
        {
            // The module id is prefixed without a separator, so the result is 10 characters plus
            // the digits of modulId. A "Hata" from _kodUret gets the same prefix.
            return modulId.ToString() + _kodUret();
        }

        public static string LocalIpAddress
        {
            get
            {
                string localIP = "";
                IPHostEntry host;
                // Resolves the machine's own host name through DNS and returns the first IPv4
                // address in list order, or an empty string if there is none. DNS failures
                // propagate as exceptions.
                host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        localIP = ip.ToString();
                        break;
                    }
                }
                return localIP;
            }
        }

        /// <summary>
        /// Returns the hardware address of the first interface reported as Up, in
        /// PhysicalAddress.ToString form (hex digits without separators), or an empty string when
        /// no interface is up. The order comes from GetAllNetworkInterfaces, so the chosen
        /// interface depends on the machine.
        /// </summary>
        public static string MacId
        {
            get
            {
                string retVal = "";
                System.Net.NetworkInformation.NetworkInterface[] netInterfaces =
                    System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                foreach (var item in netInterfaces)
                {
                    if (item.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        retVal += item.GetPhysicalAddress().ToString();
                        break;
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// Left-pads paramAlan to paramBoy by repeating paramEklenecekDeger, and returns text
        /// already at or above the width unchanged rather than cut. The result is checked against
        /// paramBoy, so the pad string must be exactly one character. ("7", 3, "0") gives "007",
        /// while ("7", 3, "00") builds "00007" and returns "Hata", and an empty pad string also
        /// gives "Hata".
        /// </summary>
        public static string MetinSolaEkle(string paramAlan, int paramBoy, string paramEklenecekDeger)
        {
            string retVal = "";

            int alanUzunluk = paramAlan.Length;
            if (alanUzunluk < paramBoy)
            {
                int uzunluk = paramBoy - alanUzunluk;
                string bosluk = "";
                for (int i = 0; i < uzunluk; i++)
                {
                    bosluk += paramEklenecekDeger;
                }

                retVal = bosluk + paramAlan;
                if (retVal.Length != paramBoy)
                {
                    retVal = "Hata";
                }
            }
            else
            {
                retVal = paramAlan;
            }
            return retVal;
        }

        /// <summary>
        /// Mirrors MetinSolaEkle but appends the padding on the right, with the same width check
        /// and "Hata" result. ("AB", 4, " ") gives "AB  ".
        /// </summary>
        public static string MetinSagaEkle(string paramAlan, int paramBoy, string paramEklenecekDeger)
        {
            string retVal = "";

            int alanUzunluk = paramAlan.Length;
            if (alanUzunluk < paramBoy)
            {
                int uzunluk = paramBoy - alanUzunluk;
                string bosluk = "";
                for (int i = 0; i < uzunluk; i++)
                {
                    bosluk += paramEklenecekDeger;
                }

                retVal = paramAlan + bosluk;
                if (retVal.Length != paramBoy)
                {
                    retVal = "Hata";
                }
            }
            else
            {
                retVal = paramAlan;
            }
            return retVal;
        }

        /// <summary>
        /// Pads the ToString text of an int, so the width counts every character of that text. (45,
        /// 3, "0") gives "045".
        /// </summary>
        public static string SayiToMetinSolaEkle(int paramAlan, int paramBoy, string paramEklenecekDeger)
        {
            string retVal = "";

            int alanUzunluk = paramAlan.ToString().Length;
            if (alanUzunluk < paramBoy)
            {
                int uzunluk = paramBoy - alanUzunluk;
                string bosluk = "";
                for (int i = 0; i < uzunluk; i++)
                {
                    bosluk += paramEklenecekDeger;
                }
                retVal = bosluk + paramAlan.ToString();
                if (retVal.Length != paramBoy)
                {
                    retVal = "Hata";
                }
            }
            else
            {
                retVal = paramAlan.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Applies the int overload's padding rules to the ToString text of a long.
        /// </summary>
        public static string SayiToMetinSolaEkle(long paramAlan, int paramBoy, string paramEklenecekDeger)
        {
            string retVal = "";

            int alanUzunluk = paramAlan.ToString().Length;
            if (alanUzunluk < paramBoy)
            {
                int uzunluk = paramBoy - alanUzunluk;
                string bosluk = "";
                for (int i = 0; i < uzunluk; i++)
                {
                    bosluk += paramEklenecekDeger;
                }
                retVal = bosluk + paramAlan.ToString();
                if (retVal.Length != paramBoy)
                {
                    retVal = "Hata";
                }
            }
            else
            {
                retVal = paramAlan.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Applies the same rules as the other overloads, written as an early return. ToString uses
        /// the current culture and keeps stored trailing zeros, so 1.50m counts four characters,
        /// and (1.50m, 6, "0") gives "001.50" where the separator is a dot.
        /// </summary>
        public static string SayiToMetinSolaEkle(decimal paramAlan, int paramBoy, string paramEklenecekDeger)
        {
            string retVal = "";
            int alanUzunluk = paramAlan.ToString().Length;
            if (alanUzunluk >= paramBoy)
            {
                retVal = paramAlan.ToString();
                return retVal;
            }
            int uzunluk = paramBoy - alanUzunluk;
            string bosluk = "";
            for (int i = 0; i < uzunluk; i++)
            {
                bosluk += paramEklenecekDeger;
            }
            retVal = bosluk + paramAlan.ToString();
            if (retVal.Length != paramBoy)
            {
                retVal = "Hata";
            }
            return retVal;
        }

        /// <summary>
        /// Repeats c boyut times, and zero or a negative size gives an empty string. A
        /// multi-character c multiplies the length, so (3, "ab") gives "ababab".
        /// </summary>
        public static string Bosluk(int boyut, string c = " ")
        {
            string retVal = "";
            for (int i = 0; i < boyut; i++)
            {
                retVal += c;
            }
            return retVal;
        }

        /// <summary>
        /// Verilen bir sayısal değeri yuvarlar
        /// </summary>
        /// <param name="value">yuvarlanacak decimal değerli sayısal değer</param>
        public static decimal GalvarexSayiYuvarla(this decimal value)
        {
            // Math.Round on a decimal uses banker's rounding to a whole number, so 2.5 gives 2 and
            // 3.5 gives 4. This differs from the Normal mode of the overload below.
            return Math.Round(value);
        }

        /// <summary>
        /// Verilen bir sayısal değeri yuvarlar
        /// </summary>
        /// <param name="value">yuvarlanacak decimal değerli sayısal değer</param>
        /// <param name="ys">Yuyvarlama Şekli</param>
        /// <param name="basamak">örn 3 => 0.001</param>
        public static decimal GalvarexSayiYuvarla(this decimal value, YuvarlamaSekli ys, int basamak)
        {
            // Modes the switch does not match leave retVal at 0.
            decimal retVal = 0;
            switch (ys)
            {
                case YuvarlamaSekli.Sabit:
                case YuvarlamaSekli.Yukari:
                    {
                        // Sabit truncates toward zero and Yukari rounds toward positive infinity
                        // at basamak decimals, scaling by an integer power of ten. With basamak 2,
                        // Yukari turns 1.231 into 1.24, and Sabit turns -1.239 into -1.23.
                        int _10lu = 1;
                        for (int i = 0; i < basamak; i++)
                            _10lu = _10lu * 10;
                        retVal = ys == YuvarlamaSekli.Yukari ? Math.Ceiling(value * _10lu) / _10lu : Math.Truncate(value * _10lu) / _10lu;
                        break;
                    }
                case YuvarlamaSekli.Normal:
                case YuvarlamaSekli.Ters:
                    {
                        // Normal and Ters behave the same, with midpoints rounded away from zero.
                        // At 2 places, 2.345 gives 2.35 and -2.345 gives -2.35.
                        retVal = decimal.Round(value, basamak, MidpointRounding.AwayFromZero);
                        break;
                    }
                case YuvarlamaSekli.Asagi:
                    {
                        // Asagi rounds toward negative infinity, so -1.234 at 2 places gives
                        // -1.24. The power of ten is computed as a double and converted to
                        // decimal.
                        double basamakSayisi = Math.Pow(10, basamak);//basamak sayisi
                        retVal = Math.Floor(value * (decimal)basamakSayisi) / (decimal)basamakSayisi;
                        break;
                    }
            }

            return retVal;
        }

        /// <summary>
        /// Splits an amount at oran percent into Tutar and Kdv, rounding both to 2 places in Normal
        /// mode. hesapSekli 1 treats tutar as including Kdv: 118 at 18 gives Kdv = 118 - 118/1.18 =
        /// 18 and Tutar 100. hesapSekli 2 treats tutar as excluding it: 100 at 18 gives Kdv 18 and
        /// Tutar 100. Any other hesapSekli returns the amount unrounded with Kdv 0.
        /// </summary>
        public static GalvarexKdv KdvHesapla(int hesapSekli, decimal oran, decimal tutar)
        {
            GalvarexKdv retVal = new GalvarexKdv();

            if (hesapSekli != 1 && hesapSekli != 2)
            {
                retVal.Tutar = tutar;
                retVal.Kdv = 0;
                return retVal;
            }

            if (hesapSekli == 1)
            {
                retVal.Kdv = (tutar - (tutar / (1 + oran / 100))).GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 2);
                // Tutar is derived from the already rounded Kdv, so Tutar plus Kdv gives back the
                // input. For example, 100 at 18 gives Kdv 15.25 and Tutar 84.75.
                retVal.Tutar = (tutar - retVal.Kdv).GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 2);
            }
            else if (hesapSekli == 2)
            {
                retVal.Kdv = (tutar * (oran / 100)).GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 2);
                retVal.Tutar = tutar.GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 2);
            }

            return retVal;
        }

        /// <summary>
        /// Performs the same split as KdvHesapla but rounds to 5 places. With hesapSekli 1, 100 at
        /// 18 gives Kdv 15.25424 and Tutar 84.74576.
        /// </summary>
        public static GalvarexKdv KdvHesaplaKirinim5(int hesapSekli, decimal oran, decimal tutar)
        {
            GalvarexKdv retVal = new GalvarexKdv();

            if (hesapSekli != 1 && hesapSekli != 2)
            {
                retVal.Tutar = tutar;
                retVal.Kdv = 0;
                return retVal;
            }

            if (hesapSekli == 1)
            {
                retVal.Kdv = (tutar - (tutar / (1 + oran / 100))).GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 5);
                retVal.Tutar = (tutar - retVal.Kdv).GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 5);
            }
            else if (hesapSekli == 2)
            {
                retVal.Kdv = (tutar * (oran / 100)).GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 5);
                retVal.Tutar = tutar.GalvarexSayiYuvarla(YuvarlamaSekli.Normal, 5);
            }

            return retVal;
        }

        /// <summary>
        /// Verilen tarihe verilen gün sayısını ekleyerek geriye yeni tarihi döner
        /// </summary>
        /// <param name="date">Tarih</param>
        /// <param name="gun">Eklenecek gün sayısı</param>
        public static DateTime GalvarexDateGunEkle(this DateTime date, int gun)
        {
            return date.AddDays(gun);
        }

        /// <summary>
        /// İki tarih arasındaki gün farkını bulur
        /// </summary>
        public static int GalvarexDateGunFarki(DateTime pBslTarih, DateTime pBtsTarih)
        {
            int retVal = 0;
            // Returns 0 whenever the start is not before the end, so the result is never negative.
            // Otherwise it returns the whole days of the difference, truncated, so 36 hours gives
            // 1.
            if (pBslTarih >= pBtsTarih)
            {
                return retVal;
            }

            retVal = (pBtsTarih - pBslTarih).Days;

            return retVal;
        }

        /// <summary>
        /// Verilen tarihin gün adını döner
        /// </summary>
        public static string GalvarexDateGunAdi(this DateTime date)
        {
            // Day names always come from the tr-TR culture, whatever the thread culture is, and
            // GalvarexDateAySonu compares against these names.
            return new System.Globalization.CultureInfo("tr-TR").DateTimeFormat.GetDayName(date.DayOfWeek);
        }

        /// <summary>
        /// Verilen tarihin haftasonu olup olmadığına dair bool değer döner
        /// </summary>
        public static bool GalvarexDateHaftaSonu(this DateTime date)
        {
            // Only Saturday and Sunday count, independent of culture.
            List<DayOfWeek> list = new List<DayOfWeek>() { DayOfWeek.Saturday, DayOfWeek.Sunday };
            return list.Contains(date.DayOfWeek);
        }

        /// <summary>
        /// Verilen tarihin ay adını döner
        /// </summary>
        public static string GalvarexDateAyAdi(this DateTime date)
        {
            return new System.Globalization.CultureInfo("tr-TR").DateTimeFormat.GetMonthName(date.Month);
        }

        /// <summary>
        /// Verilen ay sayısına (örn: 1,2,3) ait ay adını döner
        /// </summary>
        public static string GalvarexDateAyAdi(this int mounth)
        {
            // mounth goes straight to GetMonthName, which throws ArgumentOutOfRangeException for
            // values outside 1–13.
            return new System.Globalization.CultureInfo("tr-TR").DateTimeFormat.GetMonthName(mounth);
        }

        /// <summary>
        /// Verilen tarihin ayının son gününü döner (28,29,30,31)
        /// </summary>
        public static DateTime GalvarexDateAySonu(this DateTime date)
        {
            // The result keeps the year and month but drops the time of day, giving midnight on
            // the last day of the month.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// Ayın son gününün haftaiçi olmsı gerektiğinde kullanılır
        /// </summary>
        /// <param name="date"></param>
        /// <param name="sonIsGunu">true=son isgunu,false=ayin sonu</param>
        public static DateTime GalvarexDateAySonu(this DateTime date, bool sonIsGunu)
        {
            if (!sonIsGunu)
                return GalvarexDateAySonu(date);

            // A last day on Sunday steps back two days and one on Saturday steps back one, so both
            // land on Friday. A month ending on Sunday the 31st gives the 29th. Holidays are not
            // considered.
            DateTime retVal = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));

            string gun = GalvarexDateGunAdi(retVal);
            // The test compares the lowercased tr-TR names from GalvarexDateGunAdi, so these
            // literals must match those day names.
            if (gun.ToLower() == "pazar")
            {
                return retVal.AddDays(-2);
            }
            else if (gun.ToLower() == "cumartesi")
            {
                return retVal.AddDays(-1);
            }

            return retVal;
        }

        #region :: GÜN AY YIL :: include:, 

        /// <summary>
        /// Girilen Gün, Ay ve Yıl'a göre tarih üretir.
        /// </summary>
        /// <param name="gun">Günü tutulur.</param>
        /// <param name="ay">Ayı tutulur.</param>
        /// <param name="yil">Yılı tutulur.</param>
        public static DateTime? GalvarexTarihOlustur(int gun, int ay, int yil)
        {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("tr-TR");
            DateTime date = new DateTime();
            try
            {
                // The date is written as day.month.year and parsed with tr-TR rules. An impossible
                // date such as day 31 of month 2 makes TryParse fail, and the method returns null
                // instead of throwing. A parsed result has no time of day.
                if (DateTime.TryParse(string.Format("{0}.{1}.{2}", gun, ay, yil),
                    provider.DateTimeFormat, System.Globalization.DateTimeStyles.None, out date))
                {
                    //date is a valid date
                    return date;
                }
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Verilen Yıl, Ay'a göre Hangi tarihin Ayın Kaçıncı gün olduğunu geriye döner.
        /// </summary>
        /// <param name="yil">Yıl</param>
        /// <param name="ay">Ay</param>
        public static int GalvarexYilAyKacGunCeker(int yil, int ay)
        {
            // DaysInMonth throws ArgumentOutOfRangeException for a month outside 1–12 or a year
            // outside 1–9999. This method lets the exception propagate, while
            // GalvarexTarihYilAySonGunu turns it into null.
            return DateTime.DaysInMonth(yil, ay);
        }

        /// <summary>
        /// Bir yılın bir ayının son gününü Date olarak döndürür
        /// </summary>
        public static DateTime? GalvarexTarihYilAySonGunu(int yil, int ay)
        {
            DateTime? retVal = null;

            try
            {
                DateTime sonGun = new DateTime(yil, ay, DateTime.DaysInMonth(yil, ay));
                retVal = sonGun;
            }
            catch
            {

            }
            return retVal;
        }

        #endregion

        /// <summary>
        /// Verilen kadar sistemi bekletir. Milisaniye
        /// </summary>
        /// <param name="pSure">Milisaniye</param>
        public static void GalvarexSistemiBeklet(int pSure)
        {
            // Zero or negative durations return at once; otherwise the calling thread is blocked
            // for pSure milliseconds.
            if (pSure > 0)
                System.Threading.Thread.Sleep(pSure);
        }

        /// <summary>
        /// Dosyayı Byte Arrayine Çevirir
        /// </summary>
        public static byte[] DosyaToByteArray(string fileName)
        {
            // A missing file throws FileNotFoundException. The byte count comes from FileInfo, and
            // disposing the BinaryReader also closes the FileStream it wraps.
            using (BinaryReader br = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read)))
            {
                long numbytes = new FileInfo(fileName).Length;
                return br.ReadBytes((int)numbytes);
            }
        }

        /// <summary>
        /// Byte Arrayini Dosyaya Çevirir
        /// </summary>
        public static FileStream DosyaOlustur(string fileName, byte[] Icerik)
        {
            // FileMode.Create overwrites an existing file. The stream is closed before it is
            // returned, so the caller cannot use it for Read or Write.
            FileStream fs = new FileStream(fileName, FileMode.Create);
            fs.Write(Icerik, 0, Icerik.Length);
            fs.Close();
            return fs;
        }

        public static bool InternetBaglantiKontrol()
        {
            bool retVal = false;
            try
            {
                System.Net.Sockets.TcpClient tcp = new System.Net.Sockets.TcpClient("www.google.com", 80);
                tcp.Close();
                retVal = true;
            }
            catch (System.Exception)
            {
                retVal = false;
            }
            return retVal;
        }
    }
}
