/*
 * Keeps a fixed error table in code, mapping numeric codes to messages, and looks up a message by
 * its code. Instances are plain Id/Mesaj holders that serve as the table's entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galvarex.Common
{
    /// <summary>
    /// Galvarex uygulamaları için hazırlanmış Hata nesnesi
    /// </summary>
    public class GalvarexHata
    {
        /// <summary>
        /// The table is built once, when the class is first used, and holds a single entry.
        /// </summary>
        private static readonly List<GalvarexHata> Hatalar = new List<GalvarexHata>
            {
                {new GalvarexHata{ Id = 2292, Mesaj="İptal Edilemez! (Hareket Görmüş)"} },
            };
        private long _id;

        /// <summary>
        /// Hata Koduna Bağlı Olarak Hatanın Mesajını Geriye Döner
        /// </summary>
        public static string GetHata(long id)
        {
            // Returns the message of the first entry whose Id matches, or null when nothing
            // matches.
            var hataMesaji = Hatalar.Where(hata => hata.Id == id).Select(hata => hata.Mesaj).FirstOrDefault();
            return hataMesaji;
        }

        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _mesaj;
        public string Mesaj
        {
            get { return _mesaj; }
            set { _mesaj = value; }
        }
    }
}
