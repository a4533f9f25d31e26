/*
 * Checks three helpers: MD5Computer over a file path and over a stream, GalvarexHata's lookup of
 * message text by code, and GalvarexTemalari's theme list searched by its original name. Each fact
 * builds its own inputs. The file test deletes its temporary file in finally.
 */
using System.IO;
using System.Text;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class DigerTests
    {
        [Fact]
        public void MD5Computer_DosyaVeAkisinOzetiAkisKapanir()
        {
            string dosya = Path.GetTempFileName();
            try
            {
                File.WriteAllText(dosya, "abc");
                // Dosyayı yalnız okumaya açan başka bir okuyucu varken de okunur.
                using (new FileStream(dosya, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // The expected digest is the same for the file and the stream, since both hold
                    // the same three ASCII characters.
                    Assert.Equal("900150983CD24FB0D6963F7D28E17F72", new MD5Computer().Compute(dosya));
                }

                MemoryStream akis = new MemoryStream(Encoding.ASCII.GetBytes("abc"));
                Assert.Equal("900150983CD24FB0D6963F7D28E17F72", new MD5Computer().Compute(akis));
                // Once it has been hashed, the stream can no longer be read, so Compute closes a
                // stream it is given and callers must not reuse it.
                Assert.False(akis.CanRead);
            }
            finally
            {
                File.Delete(dosya);
            }
        }

        [Fact]
        public void GalvarexHata_KodaGoreMetinBilinmeyenKodNull()
        {
            Assert.Equal("İptal Edilemez! (Hareket Görmüş)", GalvarexHata.GetHata(2292));
            // An unknown code gives null, not an empty string.
            Assert.Null(GalvarexHata.GetHata(1));
        }

        [Fact]
        public void GalvarexTemalari_OrjinalAdaGoreTamEslesme()
        {
            Assert.Equal(47, GalvarexTemalari.Tema.Count);
            GalvarexTema tema = GalvarexTemalari.TemaSecOrjinalAd("Office 2013");
            Assert.Equal(8, tema.TemaId);
            Assert.Equal(0, tema.GrupId);
            // The match is case-sensitive, so the lowercase name finds nothing.
            Assert.Null(GalvarexTemalari.TemaSecOrjinalAd("office 2013"));
            Assert.Null(GalvarexTemalari.TemaSecOrjinalAd("Yok"));
        }
    }
}
