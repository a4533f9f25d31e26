/*
 * Turns numbers into words in three ways: an int into title-case Turkish words, a decimal amount
 * into uppercase Turkish words with TL/KR. or caller-given currency names, and an amount into
 * English words with simple plural endings. The int path recurses through FriendlyInteger in
 * three-digit groups using the static word tables. The two Turkish decimal paths share one loop
 * over an 18-digit zero-padded integer part, with their own uppercase tables, and the English path
 * recurses through SayiToMetinIngilizce. Every decimal input is first formatted to two decimals,
 * so digits beyond those two are rounded away.
 */
using System;

namespace Galvarex.Common
{
    public static class RakamToYazi
    {
        /// <summary>
        /// Index 0 is empty so that a zero digit adds no word.
        /// </summary>
        static string[] birler = new string[] { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
        static string[] onlar = new string[] { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
        /// <summary>
        /// Entries carry a leading space so a scale word attaches as "İki Bin". The index is the
        /// three-digit group level, which is at most 3 for an int.
        /// </summary>
        static string[] binler = new string[] { "", " Bin", " Milyon", " Milyar" };

        /// <summary>
        /// Appends the words for n to leftDigits, where thousands is the group level of n. Below
        /// 1000, binler[thousands] is appended once at the end; from 1000 up, n splits into n /
        /// 1000 at level + 1 and n % 1000 at the current level. For 1234, the 1 at level 1 becomes
        /// "Bin", then 234 adds "İki Yüz" and "Otuz Dört", giving "Bin İki Yüz Otuz Dört".
        /// </summary>
        static string FriendlyInteger(int n, string leftDigits, int thousands)
        {
            if (n == 0) { return leftDigits; }
            var friendlyInteger = leftDigits;
            if (friendlyInteger.Length > 0) friendlyInteger += " ";
            // A lone 1 in the thousands group is said as "Bin", while a 1 at the million level
            // still becomes "Bir Milyon".
            if (n == 1 && thousands == 1) { return friendlyInteger + "Bin"; }
            if (n < 10)
            {
                friendlyInteger += birler[n];
            }
            else if (n < 100)
            {
                // The tens word becomes the left part and the units digit is added after it at
                // level 0. The scale suffix is therefore added only once, by the line further
                // down.
                friendlyInteger += FriendlyInteger(n % 10, onlar[n / 10], 0);
            }
            else if (n < 1000)
            {
                // A hundreds digit of 1 gives just "Yüz" and any other gives forms like "Üç Yüz";
                // the last two digits are then appended.
                friendlyInteger += (n / 100 == 1 ? "" : birler[n / 100] + " ") + "Yüz";
                friendlyInteger = FriendlyInteger(n % 100, friendlyInteger, 0);
            }
            else
            {
                // This return skips the suffix line below because each part already carries its
                // own scale word. For 2000 the left part is "İki Bin", and the zero remainder
                // returns it unchanged.
                return friendlyInteger + FriendlyInteger(n % 1000, FriendlyInteger(n / 1000, "", thousands + 1), thousands);
            }
            friendlyInteger += binler[thousands];
            return friendlyInteger;
        }

        /// <summary>
        /// Int olan bir değeri Yazıya çevirir
        /// </summary>
        public static string YaziyaCevir(int n)
        {
            // Zero is handled here because FriendlyInteger returns an empty string for 0.
            if (n == 0) { return "Sıfır"; }
            if (n < 0) { return "Negatif " + YaziyaCevir(-n); }
            return FriendlyInteger(n, "", 0);
        }

        /// <summary>
        /// Decimal olan bir değeri yazıya çevirir
        /// </summary>
        public static string YaziyaCevir(decimal n)
        {
            // Negative values are prefixed with "NEGATİF " and recursed on. F2 rounds to two
            // decimals and uses no group separators, so after the separator is unified to ',' the
            // split gives the integer text and exactly two kuruş digits.
            if (n < 0) { return "NEGATİF " + YaziyaCevir(-n); }
            string y = n.ToString("F2").Replace('.', ',');
            string tam = y.Substring(0, y.IndexOf(','));
            string kurus = y.Substring(y.IndexOf(',') + 1, 2);

            string yazi = "";
            // These uppercase locals hide the class's title-case tables inside this method. binler
            // lists six scale words from the highest group down, matching the padding below.
            string[] birler = new string[] { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] onlar = new string[] { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] binler = new string[] { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", "" };

            int grup = 6;
            // Padding to 18 digits gives six groups of three, and the group starting at i takes
            // binler[i / 3].
            tam = tam.PadLeft(grup * 3, '0');
            string grupYazisi;
            for (int i = 0; i < grup * 3; i += 3)
            {
                grupYazisi = "";
                if (tam.Substring(i, 1) != "0") grupYazisi += birler[Convert.ToInt32(tam.Substring(i, 1))] + "YÜZ";
                // Within a group, a hundreds digit of 1 reads "YÜZ", and a thousands group of 001
                // reads "BİN" rather than "BİRBİN". "BİRMİLYON" is left unchanged.
                if (grupYazisi == "BİRYÜZ") grupYazisi = "YÜZ";
                grupYazisi += onlar[Convert.ToInt32(tam.Substring(i + 1, 1))];
                grupYazisi += birler[Convert.ToInt32(tam.Substring(i + 2, 1))];
                if (grupYazisi != "") grupYazisi += binler[i / 3];
                if (grupYazisi == "BİRBİN") grupYazisi = "BİN";
                // Every group, even an empty one, adds a space, and Trim removes the outer ones.
                // For 1250.05 the groups 001 and 250 give "BİN" and "İKİYÜZELLİ", and the final
                // text is "BİN İKİYÜZELLİ TL BEŞ KR.".
                yazi += grupYazisi + " ";
            }
            yazi = yazi.Trim();
            // A zero integer part adds no " TL ", so 0.50 reads only as the kuruş words.
            if (yazi != "") yazi += " TL ";

            if (ObjeDonustur.GalvarexInt(kurus) == 0)
                return yazi;

            // onceki records the length before the kuruş words, so the check below can tell
            // whether any word was added.
            int onceki = yazi.Length;
            if (kurus.Substring(0, 1) != "0") yazi += onlar[Convert.ToInt32(kurus.Substring(0, 1))];
            if (kurus.Substring(1, 1) != "0") yazi += birler[Convert.ToInt32(kurus.Substring(1, 1))];
            if (yazi.Length > onceki)
                yazi += " KR.";
            else
                yazi += "SIFIR KR.";

            return yazi;
        }

        /// <summary>
        /// Dövizli olarak Decimal olan bir değeri yazıya çevirir
        /// </summary>
        /// <param name="n"></param>
        /// <param name="sDovizTamKisimAdi">Dolar,Euro v.s Tam Kısmın Adı</param>
        /// <param name="sDovizKurusKisimAdi">Dolar,Euro v.s Kuruş Kısmın Adı</param>
        public static string YaziyaCevirDovizli(decimal n, string sDovizTamKisimAdi, string sDovizKurusKisimAdi)
        {
            // Uses the same algorithm as YaziyaCevir(decimal); only the currency names differ, and
            // the caller supplies them.
            if (n < 0) { return "NEGATİF " + YaziyaCevirDovizli(-n, sDovizTamKisimAdi, sDovizKurusKisimAdi); }
            string y = n.ToString("F2").Replace('.', ',');
            string tam = y.Substring(0, y.IndexOf(','));
            string kurus = y.Substring(y.IndexOf(',') + 1, 2);

            string yazi = "";
            string[] birler = new string[] { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] onlar = new string[] { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] binler = new string[] { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", "" };

            int grup = 6;
            tam = tam.PadLeft(grup * 3, '0');
            string grupYazisi;
            for (int i = 0; i < grup * 3; i += 3)
            {
                grupYazisi = "";
                if (tam.Substring(i, 1) != "0") grupYazisi += birler[Convert.ToInt32(tam.Substring(i, 1))] + "YÜZ";
                if (grupYazisi == "BİRYÜZ") grupYazisi = "YÜZ";
                grupYazisi += onlar[Convert.ToInt32(tam.Substring(i + 1, 1))];
                grupYazisi += birler[Convert.ToInt32(tam.Substring(i + 2, 1))];
                if (grupYazisi != "") grupYazisi += binler[i / 3];
                if (grupYazisi == "BİRBİN") grupYazisi = "BİN";
                yazi += grupYazisi + " ";
            }
            yazi = yazi.Trim();
            // The whole-part name sits between spaces, and a zero integer part omits it.
            if (yazi != "") yazi += " " + sDovizTamKisimAdi + " ";

            if (ObjeDonustur.GalvarexInt(kurus) == 0)
                return yazi;

            int onceki = yazi.Length;
            if (kurus.Substring(0, 1) != "0") yazi += onlar[Convert.ToInt32(kurus.Substring(0, 1))];
            if (kurus.Substring(1, 1) != "0") yazi += birler[Convert.ToInt32(kurus.Substring(1, 1))];
            if (yazi.Length > onceki)
                yazi = yazi + " " + sDovizKurusKisimAdi;
            else
                yazi = yazi + "SIFIR " + sDovizKurusKisimAdi;

            return yazi;
        }

        /// <summary>
        /// Dövizli olarak Decimal olan bir değeri yazıya çevirir
        /// </summary>
        /// <param name="pSayi">1234.52</param>
        /// <param name="pDovizCinsi">USD,EUR v.s</param>
        /// <param name="pDovizTamKisimAdiIngilizce">Dolar,Euro v.s Tam Kısmın Adı</param>
        /// <param name="pDovizKurusKisimAdiIngilizce">Dolar,Euro v.s Kuruş Kısmın Adı</param>
        public static string YaziyaCevirDovizliIngilizce(decimal pSayi,
            string pDovizCinsi, string pDovizTamKisimAdiIngilizce, string pDovizKurusKisimAdiIngilizce)
        {
            String sTamMetin = "";
            string sKurusMetin = "";

            string y = pSayi.ToString("F2").Replace('.', ',');
            string tam = y.Substring(0, y.IndexOf(','));
            string kurus = y.Substring(y.IndexOf(',') + 1, 2);
            int iSayi = ObjeDonustur.GalvarexInt(tam);
            int iKurus = ObjeDonustur.GalvarexInt(kurus);
            // Names become plural by appending "S" only when the count is above 1, so 0 and 1 keep
            // the singular form as given. For GBP the fraction name becomes "PENNIES", SEK
            // replaces the whole name with "KRONOR", CHF changes only the whole name, and any
            // other code keeps both names as given.
            switch (pDovizCinsi)
            {
                case "USD":
                    if (iSayi > 1)
                        pDovizTamKisimAdiIngilizce = pDovizTamKisimAdiIngilizce + "S";
                    if (iKurus > 1)
                        pDovizKurusKisimAdiIngilizce = pDovizKurusKisimAdiIngilizce + "S";
                    break;
                case "EUR":
                    if (iSayi > 1)
                        pDovizTamKisimAdiIngilizce = pDovizTamKisimAdiIngilizce + "S";
                    if (iKurus > 1)
                        pDovizKurusKisimAdiIngilizce = pDovizKurusKisimAdiIngilizce + "S";
                    break;
                case "GBP":
                    if (iSayi > 1)
                        pDovizTamKisimAdiIngilizce = pDovizTamKisimAdiIngilizce + "S";
                    if (iKurus > 1)
                        pDovizKurusKisimAdiIngilizce = "PENNIES";
                    break;
                case "JPY":
                    if (iSayi > 1)
                        pDovizTamKisimAdiIngilizce = pDovizTamKisimAdiIngilizce + "S";
                    if (iKurus > 1)
                        pDovizKurusKisimAdiIngilizce = pDovizKurusKisimAdiIngilizce + "S";
                    break;
                case "CHF":
                    if (iSayi > 1)
                        pDovizTamKisimAdiIngilizce = pDovizTamKisimAdiIngilizce + "S";
                    break;
                case "SEK":
                    if (iSayi > 1)
                        pDovizTamKisimAdiIngilizce = "KRONOR";
                    break;
                case "ILS":
                    if (iSayi > 1)
                        pDovizTamKisimAdiIngilizce = pDovizTamKisimAdiIngilizce + "S";
                    if (iKurus > 1)
                        pDovizKurusKisimAdiIngilizce = pDovizKurusKisimAdiIngilizce + "S";
                    break;
                default:
                    break;
            }
            // A zero whole part yields no number words, leaving just a space before the name. The
            // fraction text is added only when iKurus is above 0.
            sTamMetin = SayiToMetinIngilizce(iSayi) + " " + pDovizTamKisimAdiIngilizce;
            if (iKurus > 0)
            {
                sKurusMetin = sKurusMetin + " " + SayiToMetinIngilizce(iKurus) + " " + pDovizKurusKisimAdiIngilizce;
            }
            return sTamMetin + sKurusMetin;
        }

        /// <summary>
        /// int olan bir sayıyı yazıya Çevirir
        /// </summary>
        static private string SayiToMetinIngilizce(int pSayi)
        {
            // Every word is followed by a space, so results end with a trailing space. A value of
            // 0 returns an empty string, which is how zero remainders vanish in the recursive
            // calls.
            if (pSayi < 0)
                return "Minus " + SayiToMetinIngilizce(-pSayi);
            if (pSayi == 0)
                return "";
            // Values from 1 to 19 index the table at pSayi - 1.
            if (pSayi <= 19)
                return (new string[]
                    {"ONE",      "TWO",       "THREE",      "FOUR",      "FIVE",     "SIX",     "SEVEN",    "EIGHT",    "NINE",      "TEN",
                     "ELEVEN",   "TWELVE",    "THIRTEEN",   "FOURTEEN",  "FIFTEEN",  "SIXTEEN", "SEVENTEEN","EIGHTEEN", "NINETEEN"}
                       )[pSayi - 1] + " ";
            // Tens index the table at pSayi / 10 - 2, so 20 maps to TWENTY, and the units are
            // appended after: 42 gives "FORTY TWO ".
            if (pSayi <= 99)
                return (new string[]
                    {   "TWENTY", "THIRTY", "FORTY","FIFTY","SIXTY","SEVENTY","EIGHTY","NINETY"}
                       )[pSayi / 10 - 2] + " " + SayiToMetinIngilizce(pSayi % 10);

            if (pSayi <= 199)
                return "ONE HUNDRED " + SayiToMetinIngilizce(pSayi % 100);
            // The leading part recurses before the scale word, so 342 gives "THREE HUNDRED FORTY
            // TWO " with no "AND".
            if (pSayi <= 999)
                return SayiToMetinIngilizce(pSayi / 100) + "HUNDRED " + SayiToMetinIngilizce(pSayi % 100);

            if (pSayi <= 1999)
                return "ONE THOUSAND " + SayiToMetinIngilizce(pSayi % 1000);
            if (pSayi <= 999999)
                return SayiToMetinIngilizce(pSayi / 1000) + "THOUSAND " + SayiToMetinIngilizce(pSayi % 1000);

            if (pSayi <= 1999999)
                return "ONE MILLION " + SayiToMetinIngilizce(pSayi % 1000000);
            if (pSayi <= 999999999)
                return SayiToMetinIngilizce(pSayi / 1000000) + "MILLION " + SayiToMetinIngilizce(pSayi % 1000000);

            // Values from 2,000,000,000 up to int.MaxValue fall through to the final branch, where
            // pSayi / 1000000000 is 2.
            if (pSayi <= 1999999999)
                return "ONE BILLION " + SayiToMetinIngilizce(pSayi % 1000000000);
            else
                return SayiToMetinIngilizce(pSayi / 1000000000) + "BILLION " + SayiToMetinIngilizce(pSayi % 1000000000);
        }
    }
}
