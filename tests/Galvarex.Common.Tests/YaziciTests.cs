/*
 * Checks GalvarexRawPrinter by giving it an ordinary file path as the printer name, so the bytes
 * it sends can be read back. Text, a file's contents and a block of unmanaged memory are sent in
 * turn and must land in that order. A path whose folder does not exist must make each call return
 * false.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Galvarex.Common;
using Xunit;

namespace Galvarex.Common.Tests
{
    public class YaziciTests
    {
        [Fact]
        public void RawPrinter_MetinDosyaVeBaytlarYaziciyaAynenGider()
        {
            string yazici = Path.GetTempFileName();
            string kaynak = Path.GetTempFileName();
            // SendBytesToPrinter takes a pointer and a length, so unmanaged memory is allocated
            // here and freed in finally.
            IntPtr bellek = Marshal.AllocCoTaskMem(3);
            try
            {
                File.WriteAllBytes(kaynak, new byte[] { 0x1b, 0x40, 0x0c });
                Marshal.Copy(new byte[] { 1, 2, 3 }, 0, bellek, 3);

                // The string is sent as bytes in Encoding.Default, as the expected array below
                // shows.
                Assert.True(GalvarexRawPrinter.SendStringToPrinter(yazici, "Şeker İçin\f"));
                // Kaynağı yalnız okumaya açan başka bir okuyucu varken de gönderilir.
                using (new FileStream(kaynak, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Assert.True(GalvarexRawPrinter.SendFileToPrinter(yazici, kaynak));
                }
                Assert.True(GalvarexRawPrinter.SendBytesToPrinter(yazici, bellek, 3));

                // The sends append rather than replace, so the three payloads follow one another
                // in the file.
                byte[] beklenen = Encoding.Default.GetBytes("Şeker İçin\f").Concat(new byte[] { 0x1b, 0x40, 0x0c, 1, 2, 3 }).ToArray();
                Assert.Equal(beklenen, File.ReadAllBytes(yazici));
            }
            finally
            {
                Marshal.FreeCoTaskMem(bellek);
                File.Delete(yazici);
                File.Delete(kaynak);
            }
        }

        [Fact]
        public void RawPrinter_AcilamayanYaziciBasarisiz()
        {
            // A random folder name under the temp path does not exist, so the printer path cannot
            // be opened.
            string yazici = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "yazici");
            string kaynak = Path.GetTempFileName();
            IntPtr bellek = Marshal.AllocCoTaskMem(1);
            try
            {
                Assert.False(GalvarexRawPrinter.SendBytesToPrinter(yazici, bellek, 1));
                Assert.False(GalvarexRawPrinter.SendStringToPrinter(yazici, "Merhaba"));
                Assert.False(GalvarexRawPrinter.SendFileToPrinter(yazici, kaynak));
            }
            finally
            {
                Marshal.FreeCoTaskMem(bellek);
                File.Delete(kaynak);
            }
        }
    }
}
