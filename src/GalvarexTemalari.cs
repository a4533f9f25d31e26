/*
 * GalvarexTema is a plain record of a theme: a numeric id, a group number, a display name, a
 * caption and a separate OrjinalAd text. GalvarexTemalari holds one shared list of these records
 * and fills it in its static constructor, which runs once before the class is first used. The list
 * holds 47 entries with ids 1 to 47 in ascending order and group numbers 0, 1 and 2.
 * TemaSecOrjinalAd searches that list by OrjinalAd. Because the list is a public, settable static,
 * any change a caller makes to it is what later lookups see.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galvarex.Common
{
    /// <summary>
    /// No validation is done. TemaAd and TemaCaptions are kept apart, and OrjinalAd is the only
    /// field the lookup compares.
    /// </summary>
    public class GalvarexTema
    {
        #region Properties

        private int _temaId;

        public int TemaId
        {
            get { return _temaId; }
            set { _temaId = value; }
        }

        /// <summary>
        /// The table uses only 0, 1 and 2. Ids are not sorted by group, so code that needs one
        /// group must filter on this value rather than rely on list position.
        /// </summary>
        private short _grupId;

        public short GrupId
        {
            get { return _grupId; }
            set { _grupId = value; }
        }

        private string _temaAd;

        public string TemaAd
        {
            get { return _temaAd; }
            set { _temaAd = value; }
        }

        /// <summary>
        /// For ids 2 to 8 the caption differs from TemaAd, for example "Siyah Sitil" for id 2. For
        /// ids 9 to 47 the two are the same text.
        /// </summary>
        private string _temaCaptions;

        public string TemaCaptions
        {
            get { return _temaCaptions; }
            set { _temaCaptions = value; }
        }

        /// <summary>
        /// The lookup key. It is matched by exact, case-sensitive equality, so its spelling here
        /// must match what callers pass.
        /// </summary>
        private string _orjinalAd;

        public string OrjinalAd
        {
            get { return _orjinalAd; }
            set { _orjinalAd = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Sets nothing, so the string properties start as null. The table supplies every value
        /// through object initializers.
        /// </summary>
        public GalvarexTema()
        {

        }
        #endregion
    }

    public static class GalvarexTemalari
    {
        #region Methods

        /// <summary>
        /// The runtime runs a static constructor once, before the first access to Tema or
        /// TemaSecOrjinalAd, so the list is always filled before any lookup. Entries are appended
        /// in id order, and that order is the list order callers see.
        /// </summary>
        static GalvarexTemalari()
        {
            Tema = new List<GalvarexTema>();

            // Ids 1 to 8 belong to group 0, and each has its own wording for TemaAd and
            // TemaCaptions.
            Tema.Add(new GalvarexTema { TemaId = 1, GrupId = 0, OrjinalAd = "DevExpress Style", TemaAd = "Jaltator", TemaCaptions = "Jaltator" });
            Tema.Add(new GalvarexTema { TemaId = 2, GrupId = 0, OrjinalAd = "DevExpress Dark Style", TemaAd = "Jaltator Siyah Sitil", TemaCaptions = "Siyah Sitil" });
            Tema.Add(new GalvarexTema { TemaId = 3, GrupId = 0, OrjinalAd = "Visual Studio 2010", TemaAd = "Jaltator2010", TemaCaptions = "Jaltator 2010" });
            Tema.Add(new GalvarexTema { TemaId = 4, GrupId = 0, OrjinalAd = "Seven Classic", TemaAd = "Jaltator Win7 Klasik", TemaCaptions = "Win7 Klasik" });
            Tema.Add(new GalvarexTema { TemaId = 5, GrupId = 0, OrjinalAd = "Office 2010 Blue", TemaAd = "Jaltator Office 2010 Mavi", TemaCaptions = "Office 2010 Mavi" });
            Tema.Add(new GalvarexTema { TemaId = 6, GrupId = 0, OrjinalAd = "Office 2010 Black", TemaAd = "Jaltator Office 2010 Siyah", TemaCaptions = "Office 2010 Siyah" });
            Tema.Add(new GalvarexTema { TemaId = 7, GrupId = 0, OrjinalAd = "Office 2010 Silver", TemaAd = "Jaltator Office 2010 Gumus", TemaCaptions = "Office 2010 Gümüş" });
            Tema.Add(new GalvarexTema { TemaId = 8, GrupId = 0, OrjinalAd = "Office 2013", TemaAd = "Jaltator Office 2013", TemaCaptions = "Office 2013" });

            // Group 1 starts at id 9, and from here on TemaAd and TemaCaptions are identical.
            Tema.Add(new GalvarexTema { TemaId = 9, GrupId = 1, OrjinalAd = "Coffee", TemaAd = "Jaltator Coffee", TemaCaptions = "Jaltator Coffee" });
            Tema.Add(new GalvarexTema { TemaId = 10, GrupId = 1, OrjinalAd = "Liquid Sky", TemaAd = "Jaltator Liquid Sky", TemaCaptions = "Jaltator Liquid Sky" });
            Tema.Add(new GalvarexTema { TemaId = 11, GrupId = 1, OrjinalAd = "London Liquid Sky", TemaAd = "Jaltator A Liquid Sky", TemaCaptions = "Jaltator A Liquid Sky" });
            Tema.Add(new GalvarexTema { TemaId = 12, GrupId = 1, OrjinalAd = "Glass Oceans", TemaAd = "Jaltator Glass Oceans", TemaCaptions = "Jaltator Glass Oceans" });
            Tema.Add(new GalvarexTema { TemaId = 13, GrupId = 1, OrjinalAd = "Stardust", TemaAd = "Jaltator Stardust", TemaCaptions = "Jaltator Stardust" });

            // Ids 14 to 18 are group 2.
            Tema.Add(new GalvarexTema { TemaId = 14, GrupId = 2, OrjinalAd = "Xmas 2008 Blue", TemaAd = "Jaltator Xmas 2008 Blue", TemaCaptions = "Jaltator Xmas 2008 Blue" });
            Tema.Add(new GalvarexTema { TemaId = 15, GrupId = 2, OrjinalAd = "Valentine", TemaAd = "Jaltator Valentine", TemaCaptions = "Jaltator Valentine" });
            Tema.Add(new GalvarexTema { TemaId = 16, GrupId = 2, OrjinalAd = "McSkin", TemaAd = "Jaltator McSkin", TemaCaptions = "Jaltator McSkin" });
            Tema.Add(new GalvarexTema { TemaId = 17, GrupId = 2, OrjinalAd = "Summer 2008", TemaAd = "Jaltator Summer 2014", TemaCaptions = "Jaltator Summer 2014" });
            Tema.Add(new GalvarexTema { TemaId = 18, GrupId = 2, OrjinalAd = "Pumpkin", TemaAd = "Jaltator Pumpkin", TemaCaptions = "Jaltator Pumpkin" });

            // From id 19 on, groups 1 and 2 are mixed, so the group cannot be read from the
            // position in the list.
            Tema.Add(new GalvarexTema { TemaId = 19, GrupId = 1, OrjinalAd = "Dark Side", TemaAd = "Jaltator Dark Side", TemaCaptions = "Jaltator Dark Side" });
            Tema.Add(new GalvarexTema { TemaId = 20, GrupId = 2, OrjinalAd = "Springtime", TemaAd = "Jaltator Springtime", TemaCaptions = "Jaltator Springtime" });
            Tema.Add(new GalvarexTema { TemaId = 21, GrupId = 1, OrjinalAd = "Foggy", TemaAd = "Jaltator Foggy", TemaCaptions = "Jaltator Foggy" });
            Tema.Add(new GalvarexTema { TemaId = 22, GrupId = 1, OrjinalAd = "High Contrast", TemaAd = "Jaltator High Contrast", TemaCaptions = "Jaltator High Contrast" });
            Tema.Add(new GalvarexTema { TemaId = 23, GrupId = 1, OrjinalAd = "Seven", TemaAd = "Jaltator Seven", TemaCaptions = "Jaltator Seven" });
            Tema.Add(new GalvarexTema { TemaId = 24, GrupId = 1, OrjinalAd = "Sharp", TemaAd = "Jaltator Sharp", TemaCaptions = "Jaltator Sharp" });
            Tema.Add(new GalvarexTema { TemaId = 25, GrupId = 1, OrjinalAd = "Sharp Plus", TemaAd = "Jaltator Sharp Plus", TemaCaptions = "Jaltator Sharp Plus" });
            Tema.Add(new GalvarexTema { TemaId = 26, GrupId = 1, OrjinalAd = "The Asphalt World", TemaAd = "Jaltator The Asphalt World", TemaCaptions = "Jaltator The Asphalt World" });
            Tema.Add(new GalvarexTema { TemaId = 27, GrupId = 2, OrjinalAd = "Whiteprint", TemaAd = "Jaltator Whiteprint", TemaCaptions = "Jaltator Whiteprint" });
            Tema.Add(new GalvarexTema { TemaId = 28, GrupId = 1, OrjinalAd = "Caramel", TemaAd = "Jaltator Caramel", TemaCaptions = "Jaltator Caramel" });
            Tema.Add(new GalvarexTema { TemaId = 29, GrupId = 1, OrjinalAd = "Money Twins", TemaAd = "Jaltator Money Twins", TemaCaptions = "Jaltator Money Twins" });
            Tema.Add(new GalvarexTema { TemaId = 30, GrupId = 1, OrjinalAd = "Lilian", TemaAd = "Jaltator Lilian", TemaCaptions = "Jaltator Lilian" });
            Tema.Add(new GalvarexTema { TemaId = 31, GrupId = 1, OrjinalAd = "iMaginary", TemaAd = "Jaltator iMaginary", TemaCaptions = "Jaltator iMaginary" });
            Tema.Add(new GalvarexTema { TemaId = 32, GrupId = 1, OrjinalAd = "Black", TemaAd = "Jaltator Black", TemaCaptions = "Jaltator Black" });
            Tema.Add(new GalvarexTema { TemaId = 33, GrupId = 1, OrjinalAd = "Office 2007 Blue", TemaAd = "Jaltator Office 2007 Blue", TemaCaptions = "Jaltator Office 2007 Blue" });
            Tema.Add(new GalvarexTema { TemaId = 34, GrupId = 1, OrjinalAd = "Office 2007 Black", TemaAd = "Jaltator Office 2007 Black", TemaCaptions = "Jaltator Office 2007 Black" });
            Tema.Add(new GalvarexTema { TemaId = 35, GrupId = 1, OrjinalAd = "Office 2007 Silver", TemaAd = "Jaltator Office 2007 Silver", TemaCaptions = "Jaltator Office 2007 Silver" });
            Tema.Add(new GalvarexTema { TemaId = 36, GrupId = 1, OrjinalAd = "Office 2007 Green", TemaAd = "Jaltator Office 2007 Green", TemaCaptions = "Jaltator Office 2007 Green" });
            Tema.Add(new GalvarexTema { TemaId = 37, GrupId = 1, OrjinalAd = "Office 2007 Pink", TemaAd = "Jaltator Office 2007 Pink", TemaCaptions = "Jaltator Office 2007 Pink" });
            Tema.Add(new GalvarexTema { TemaId = 38, GrupId = 1, OrjinalAd = "Blue", TemaAd = "Jaltator Blue", TemaCaptions = "Jaltator Blue" });
            Tema.Add(new GalvarexTema { TemaId = 39, GrupId = 1, OrjinalAd = "Darkroom", TemaAd = "Jaltator Darkroom", TemaCaptions = "Jaltator Darkroom" });
            Tema.Add(new GalvarexTema { TemaId = 40, GrupId = 2, OrjinalAd = "Blueprint", TemaAd = "Jaltator Blueprint", TemaCaptions = "Jaltator Blueprint" });
            Tema.Add(new GalvarexTema { TemaId = 41, GrupId = 1, OrjinalAd = "Metropolis Dark", TemaAd = "Jaltator Metropolis Dark", TemaCaptions = "Jaltator Metropolis Dark" });
            Tema.Add(new GalvarexTema { TemaId = 42, GrupId = 1, OrjinalAd = "Metropolis", TemaAd = "Jaltator Metropolis", TemaCaptions = "Jaltator Metropolis" });

            // Ids 43 to 47 return to group 0 but are appended last, so group 0 is split between
            // the start and the end of the list.
            Tema.Add(new GalvarexTema { TemaId = 43, GrupId = 0, OrjinalAd = "Office 2013 Dark Gray", TemaAd = "Jaltator Office 2013 Siyah Sitil", TemaCaptions = "Jaltator Office 2013 Siyah Sitil" });
            Tema.Add(new GalvarexTema { TemaId = 44, GrupId = 0, OrjinalAd = "Office 2013 Light Gray", TemaAd = "Jaltator Office 2013 Acik Gri", TemaCaptions = "Jaltator Office 2013 Acik Gri" });
            Tema.Add(new GalvarexTema { TemaId = 45, GrupId = 0, OrjinalAd = "Visual Studio 2013 Blue", TemaAd = "Jaltator 2013 Mavi", TemaCaptions = "Jaltator 2013 Mavi" });
            Tema.Add(new GalvarexTema { TemaId = 46, GrupId = 0, OrjinalAd = "Visual Studio 2013 Light", TemaAd = "Jaltator 2013 Acik", TemaCaptions = "Jaltator 2013 Acik" });
            Tema.Add(new GalvarexTema { TemaId = 47, GrupId = 0, OrjinalAd = "Visual Studio 2013 Dark", TemaAd = "Jaltator 2013 Karanlik", TemaCaptions = "Jaltator 2013 Karanlik" });
        }

        /// <summary>
        /// A public setter lets callers replace the whole list. Setting it to null makes the lookup
        /// throw, because FirstOrDefault rejects a null source.
        /// </summary>
        public static List<GalvarexTema> Tema { get; set; }

        /// <summary>
        /// Returns the first entry whose OrjinalAd equals the argument exactly, or null when none
        /// matches. For example, "Coffee" finds id 9, but "coffee" returns null because the
        /// comparison is case-sensitive. If entries are added with a duplicate OrjinalAd, the
        /// earlier one in the list wins.
        /// </summary>
        public static GalvarexTema TemaSecOrjinalAd(string orjinalAd)
        {
            GalvarexTema tema = Tema.FirstOrDefault(p => p.OrjinalAd == orjinalAd);
            return tema;
        }

        #endregion
    }
}
