using System;
using System.IO;
using System.Reflection;

namespace Galvarex.Common
{
    /// <summary>
    /// Galvarex uygulamaları için geliştirilmiş DosyaNesnesi
    /// </summary>
    public class GalvarexDosya
    {
        #region :: DEGISKENLER :: include:, 
        /// <summary>
        /// An instance holds one file at a time. Call DosyaKapa before opening another file,
        /// because the open methods overwrite these fields.
        /// </summary>
        private FileStream fs;
        private StreamWriter sw;
        private StreamReader sr;

        /// <summary>
        /// DosyaKapa closes sw or sr according to this flag, so it must follow a DosyaYazAc or
        /// DosyaOkuAc call.
        /// </summary>
        private bool _isCreate = true;
        #endregion

        /// <summary>
        /// Varsayılan olarak Türkçe karekter basar
        /// </summary>
        public bool TurkceKarekterBas = true;

        /// <summary>
        /// Yazma için dosyayı açar
        /// </summary>
        /// <param name="dosya">Dosya Adı</param>
        public void DosyaYazAc(string dosya)
        {
            //Dosyayı yaz modunda açar
            if (File.Exists(dosya))
                File.Delete(dosya);
            fs = new FileStream(dosya, FileMode.Create);
            // StreamWriter(Stream) writes UTF-8 without a BOM, so Turkish letters become
            // multi-byte unless TurkceKarekterBas is false.
            sw = new StreamWriter(fs);
            _isCreate = true;
        }

        /// <summary>
        /// Okuma için dosyayı açar.
        /// </summary>
        /// <param name="dosya">Dosya Adı</param>
        public void DosyaOkuAc(string dosya)
        {
            //Dosyayı okuma modunda açar
            fs = new FileStream(dosya, FileMode.Open);
            sr = new StreamReader(fs);
            _isCreate = false;
        }

        /// <summary>
        /// Dosyayı kapatır.
        /// </summary>
        public void DosyaKapa()
        {//Dosyayı kapat
            if (_isCreate == true)
                sw.Close();
            else
                sr.Close();

            // Closing the reader or writer has already closed fs; closing it again has no further
            // effect.
            if (fs != null)
                fs.Close();
        }

        /// <summary>
        /// Yazma modu için satır oluşturur.
        /// WriteLine değil, Write komutu olarak çalışır.
        /// </summary>
        /// <param name="s">Yazılacak satır</param>
        public void SatirYaz(string s)
        {
            if (TurkceKarekterBas == false)
                s = karakterCevir(s);

            sw.Write(s);
            // Flushing after every write keeps this writer's buffer empty, so bytes from
            // KarakterYaz and FontAyarla land in call order.
            sw.Flush();
        }

        /// <summary>
        /// Yazma modu için satır oluşturur.
        /// WriteLine komutu ile çalışır.
        /// </summary>
        public void SatirYazLn(string s)
        {
            if (TurkceKarekterBas == false)
                s = karakterCevir(s);

            sw.WriteLine(s);
            sw.Flush();
        }

        /// <summary>
        /// ASCII Code'dan karakter basmak için gereklidir. 
        /// Örneğin CHR(10) için KarakterYaz(10) kullanılır
        /// </summary>
        /// <param name="s">ASCII Code'u</param>
        public void KarakterYaz(short s)
        {
            // A second writer on the same stream is flushed but not closed, because closing it
            // would also close fs. Values above 127 are written as multi-byte UTF-8.
            StreamWriter sw = new StreamWriter(fs);
            sw.Write((char)s);
            sw.Flush();
        }

        /// <summary>
        /// Font Ayarı yapar.
        /// </summary>
        /// <param name="ayar">Font Ayarı</param>
        public void FontAyarla(FontAyar ayar)
        {
            StreamWriter sw = new StreamWriter(fs);
            sw.Write((char)ayar);
            sw.Flush();
        }

        private string karakterCevir(string gelenMesaj)
        {
            string mesaj = gelenMesaj;
            // Letters are mapped by position, so both arrays must keep the same length and order.
            char[] _turkce = new char[] { 'ö', 'Ö', 'ü', 'Ü', 'ç', 'Ç', 'İ', 'ı', 'Ğ', 'ğ', 'Ş', 'ş' };
            char[] _normal = new char[] { 'o', 'O', 'u', 'U', 'c', 'C', 'I', 'i', 'G', 'g', 'S', 's' };
            for (int i = 0; i < _turkce.Length; i++)
            {
                mesaj = mesaj.Replace(_turkce[i], _normal[i]);
            }
            return mesaj;
        }

        /// <summary>
        /// Okuma modunda sıradaki satırı okur, ';' ile ayrılmış değerleri sınıfın alanlarına sırayla yazar.
        /// Dosya sonunda sınıf değişmez.
        /// </summary>
        /// <param name="sinif">Doldurulacak sınıf</param>
        public void SatirOku<T>(T sinif)
        {
            // Only public instance fields are filled, by the index order GetFields returns;
            // properties are ignored. For a value type T, the boxed copy is filled and the
            // caller's value is unchanged.
            var fieldList = typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public);
            satirDoldur(sinif, fieldList);
        }

        /// <summary>
        /// Okuma modunda sıradaki satırı okur ve yeni bir sınıfa doldurur.
        /// Dosya sonunda default(T) döner.
        /// </summary>
        public T SatirOku<T>() where T : new()
        {
            object retVal = Activator.CreateInstance<T>();
            var fieldList = retVal.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);
            if (!satirDoldur(retVal, fieldList))
                return default(T);

            return (T)retVal;
        }

        private bool satirDoldur(object sinif, FieldInfo[] fieldList)
        {
            string satir = sr.ReadLine();
            if (satir == null)
                return false;

            string[] degerler = satir.Split(';');
            // Values beyond the field count are ignored, and fields without a value keep their
            // current content. Text that cannot be converted to the field type throws from
            // Convert.ChangeType.
            for (int i = 0; i < fieldList.Length && i < degerler.Length; i++)
            {
                fieldList[i].SetValue(sinif, Convert.ChangeType(degerler[i], fieldList[i].FieldType));
            }
            return true;
        }
    }
}
