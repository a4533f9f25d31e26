using System;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Galvarex.Common
{
    public enum FontAyar
    {
        /// <summary>
        /// Each member's value is the single character FontAyarla writes to the port, so changing a
        /// number changes the code the printer receives.
        /// </summary>
        Kucuk = 15,
        Normal = 18,
        Buyuk = 14
    }
    /// <summary>
    /// Writes straight to a device or file path such as "LPT1:"; every write opens the path, writes
    /// and closes it again, so no handle is kept between calls.
    /// </summary>
    public class GalvarexPrinter
    {
        string _dosyaAd;

        /// <summary>
        /// LPT portuna rahatça ulaşabilmek için 
        /// ReadWrite Sharing modunda dosya açılması gereklidir 
        /// Bu nedenle CreateFile API'si kullanılmak zorundayız 
        /// Aşka dosyayı aç diyince Windows exception fırlatıyor
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="desiredAccess"></param>
        /// <param name="shareMode"></param>
        /// <param name="securityAttrs"></param>
        /// <param name="creationDisposition"></param>
        /// <param name="flagsAndAttributes"></param>
        /// <param name="templateFile"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("KERNEL32", SetLastError = true,
            CharSet = System.Runtime.InteropServices.CharSet.Auto,BestFitMapping=false)]
        private static extern SafeFileHandle CreateFile(string fileName, int desiredAccess, FileShare shareMode, IntPtr securityAttrs,
            FileMode creationDisposition, int flagsAndAttributes, IntPtr templateFile);


        public GalvarexPrinter()
        {

        }

        public GalvarexPrinter(string dosyaAd)
        {
            this.DosyaAd = dosyaAd;

        }

        /// <summary>
        /// Path handed to CreateFile on each write; it must be set before any write method is
        /// called.
        /// </summary>
        public string DosyaAd
        {
            get { return _dosyaAd; }
            set { _dosyaAd = value; }
        }

        /// <summary>
        /// Sends the enum's numeric value as one character, e.g. FontAyar.Buyuk writes the single
        /// character with code 14.
        /// </summary>
        public void FontAyarla(FontAyar ayar)
        {
            //Dosya portu LPT1 için açılıyor.Active edilmesi gerekiyor
            SafeFileHandle handle = CreateFile(DosyaAd, 3, FileShare.ReadWrite, IntPtr.Zero, FileMode.Create, 0, IntPtr.Zero);
            // The stream takes over the handle, so closing the stream also closes the handle
            // opened just above it.
            FileStream fs = new FileStream(handle, FileAccess.ReadWrite);
            //Dosyaya yazan streamwriter oluşturuluyor
            StreamWriter sw = new StreamWriter(fs);

            // The enum is cast to char so the raw code is written rather than its name or digits.
            sw.Write((char)ayar);
            // Flushing before Close makes sure the byte reaches the port before the handle is
            // released.
            sw.Flush();


            //Bütün kaynaklar serbest bırakılıyor
            sw.Close();

            fs.Close();


        }

        /// <summary>
        /// Writes the message without a line end, after Turkish letters have been swapped for ASCII
        /// ones.
        /// </summary>
        public void SatirYaz(string mesaj)
        {
            //Dosya portu LPT1 için açılıyor.Active edilmesi gerekiyor
            SafeFileHandle handle = CreateFile(DosyaAd, 3, FileShare.ReadWrite, IntPtr.Zero, FileMode.Create, 0, IntPtr.Zero);
            FileStream fs = new FileStream(handle, FileAccess.ReadWrite);
            //Dosyaya yazan streamwriter oluşturuluyor
            StreamWriter sw = new StreamWriter(fs);
            //Dosyaya yazıyoruz.Mesajımızı yazdırıyoruz
            sw.Write(karakterCevir(mesaj));
            sw.Flush();


            //Bütün kaynaklar serbest bırakılıyor
            sw.Close();

            fs.Close();
        }


        /// <summary>
        /// Same as SatirYaz but adds the writer's line terminator, so the printer moves to a new
        /// line.
        /// </summary>
        public void SatirYazLn(string mesaj)
        {
            //Dosya portu LPT1 için açılıyor.Active edilmesi gerekiyor
            SafeFileHandle handle = CreateFile(DosyaAd, 3, FileShare.ReadWrite, IntPtr.Zero, FileMode.Create, 0, IntPtr.Zero);
            FileStream fs = new FileStream(handle, FileAccess.ReadWrite);
            //Dosyaya yazan streamwriter oluşturuluyor
            StreamWriter sw = new StreamWriter(fs);

            //Dosyaya yazıyoruz.Mesajımızı yazdırıyoruz
            sw.WriteLine(karakterCevir(mesaj));
            sw.Flush();

            //Bütün kaynaklar serbest bırakılıyor
            sw.Close();

            fs.Close();
        }

        /// <summary>
        /// Writes one control or character code as given, with no letter replacement; 12 is used
        /// for form feed.
        /// </summary>
        public void KarakterYaz(short s)
        {
            //Dosya portu LPT1 için açılıyor.Active edilmesi gerekiyor
            SafeFileHandle handle = CreateFile(DosyaAd, 3, FileShare.ReadWrite, IntPtr.Zero, FileMode.Create, 0, IntPtr.Zero);
            FileStream fs = new FileStream(handle, FileAccess.ReadWrite);
            //Dosyaya yazan streamwriter oluşturuluyor
            StreamWriter sw = new StreamWriter(fs);

            //Dosyaya yazıyoruz.Mesajımızı yazdırıyoruz
            sw.Write((char)s);
            sw.Flush();

            //Bütün kaynaklar serbest bırakılıyor
            sw.Close();

            fs.Close();
        }

        /// <summary>
        /// Swaps each Turkish letter for its closest ASCII letter so the printer's code page does
        /// not garble it; other characters pass through unchanged.
        /// </summary>
        private string karakterCevir(string gelenMesaj)
        {
            string mesaj = gelenMesaj;

            // The two arrays pair up by index and must stay the same length and order, e.g. 'ş' at
            // index 11 becomes 's'.
            char[] eskiKarakterler = { 'ö', 'Ö', 'ü', 'Ü', 'ç','Ç', 'İ', 'ı', 'Ğ', 'ğ', 'Ş', 'ş' };
            char[] yeniKarakterler = { 'o', 'O', 'u', 'U', 'c','C', 'I', 'i', 'G', 'g', 'S', 's' };

            for (int i = 0; i < eskiKarakterler.Length; i++)
            {
                // Replace works one character at a time, so the order of pairs does not matter
                // here.
                mesaj = mesaj.Replace(eskiKarakterler[i], yeniKarakterler[i]);
            }

            return mesaj;
        }
    }
    /* KULLANIM KLAVUZU 
     GalvarexPrinter yazici = new GalvarexPrinter("LPT1:");

        yazici.FontAyarla((FontAyar)14); ile FontAyarlanır,Font yazı kastedilmekte
        yazici.SatirYaz("mesaj");
        yazici.SatirYazLn("mesaj");
        
        
        yazici.KarakterYaz(12);Formfeed olayı gerçeklemte.A4 kağıdını kartuş üzerine doğru kaydırıyor.
     */

    public class GalvarexRawPrinter
    {
        // Structure and API declarions:
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
            public class DOCINFOA
            {
                /// <summary>
                /// LPStr marshals each field as a pointer to an ANSI string, matching the A entry
                /// points used below.
                /// </summary>
                [MarshalAs(UnmanagedType.LPStr)]
                    public string pDocName;
                [MarshalAs(UnmanagedType.LPStr)]
                    public string pOutputFile;
                [MarshalAs(UnmanagedType.LPStr)]
                    public string pDataType;
            }
            #region ==== WINDOWS API DECLARATIONS ====
            //API - OpenPrinter - 
            // The OpenPrinter function retrieves a handle identifying 
            // the specified printer and stores it at the location pointed 
            // to by phPrinter. Printer handles are limited objects. 
            // An error occurs if the caller attempts to open more printer 
            // handles than are available on the system. 
            [DllImport("winspool.Drv", EntryPoint="OpenPrinterA",SetLastError=true,CharSet=CharSet.Ansi,ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
                public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter,out IntPtr hPrinter, IntPtr pd);

            //API - ClosePrinter - The ClosePrinter function closes a printer object.
            [DllImport("winspool.Drv", EntryPoint="ClosePrinter",SetLastError=true,ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
                public static extern bool ClosePrinter(IntPtr hPrinter);

            // StartDocPrinter
            [DllImport("winspool.Drv", EntryPoint="StartDocPrinterA",SetLastError=true,CharSet=CharSet.Ansi,ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
                public static extern bool StartDocPrinter(IntPtr hPrinter,Int32 level,[In, MarshalAs(UnmanagedType.LPStruct)]DOCINFOA di);

            // EndDocPrinter
            [DllImport("winspool.Drv", EntryPoint="EndDocPrinter",SetLastError=true,ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
                public static extern bool EndDocPrinter(IntPtr hPrinter);

            // StartPagePrinter
            [DllImport("winspool.Drv", EntryPoint="StartPagePrinter",SetLastError=true,ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
                public static extern bool StartPagePrinter(IntPtr hPrinter);

            // EndPagePrinter
            [DllImport("winspool.Drv", EntryPoint="EndPagePrinter",SetLastError=true,ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
                public static extern bool EndPagePrinter(IntPtr hPrinter);

            // WritePrinter
            [DllImport("winspool.Drv", EntryPoint="WritePrinter",SetLastError=true,ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
                public static extern bool WritePrinter(IntPtr hPrinter,IntPtr pBytes,Int32 dwCount,out Int32 dwWritten);
            #endregion

            // SendBytesToPrinter()
            // When the function is given a printer name and an unmanaged array
            // of bytes, the function sends those bytes to the print queue.
            // Returns true on success, false on failure.
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
      	{
            // dwError receives the last Win32 error but is never returned, so callers only see
            // true or false.
            Int32     dwError = 0, dwWritten = 0;
            IntPtr    hPrinter = new IntPtr(0);
            DOCINFOA    di = new DOCINFOA();
            bool      bSuccess = false; // Assume failure unless you specifically succeed.

	        di.pDocName = "Galvarex YAZILIM";
		    // RAW tells the spooler to pass the bytes to the printer unchanged, so control codes
		    // in the buffer reach the device as written.
		    di.pDataType = "RAW";

            // Open the printer.
		    if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero)) 
		    {
			    // Start a document.
			    if (StartDocPrinter(hPrinter, 1, di))
			    {
				    // Start a page.
				    if (StartPagePrinter(hPrinter))
				    {
					    // Write your bytes.
					    bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
					    // EndPagePrinter and EndDocPrinter run even when WritePrinter fails, so
					    // the spooler job is always closed once it was started.
					    EndPagePrinter(hPrinter);
					}
					EndDocPrinter(hPrinter);
				}
				// ClosePrinter runs only when OpenPrinter succeeded, because only then is hPrinter
				// a valid handle.
				ClosePrinter(hPrinter);

				
			}
	        // If you did not succeed, GetLastError may give more information
	        // about why not.
	        if (bSuccess == false)
	        {
				// Read right after the failing calls, since later API calls could overwrite the
				// last error.
				dwError = Marshal.GetLastWin32Error();

	        }
	        // True only when WritePrinter itself succeeded; the returned value does not check that
	        // dwWritten equals dwCount.
	        return bSuccess;
        }

        // When the function is given a file name, it opens the
        // files, reads it's content into a global buffer and calls
        // the SendBytesToPrinter function to send the buffer to
        // the printer queue.
        // Returns true on success, false on failure.
		public static bool SendFileToPrinter( string szPrinterName, string szFileName )
		{
			// Open the file.
			FileStream fs = new FileStream(szFileName, FileMode.Open, FileAccess.Read);
			// Create a BinaryReader on the file.
			BinaryReader br = new BinaryReader(fs);
			Byte [] bytes;
			bool success = false;
			// Unmanaged pointer.
			IntPtr ptrUnmanagedBytes = new IntPtr(0);
			// Convert.ToInt32 throws for files over int.MaxValue bytes, so only files under 2 GB
			// can be sent.
			int nLength = Convert.ToInt32(fs.Length);
			// Read contents of the file into the array.
			bytes = br.ReadBytes( nLength );
			// Allocate some unmanaged memory for those bytes.
			ptrUnmanagedBytes = Marshal.AllocCoTaskMem(nLength);
			// Copy the managed byte array into the unmanaged array.
			Marshal.Copy(bytes, 0, ptrUnmanagedBytes, nLength);
			// Send the unmanaged bytes to the printer.
			success = SendBytesToPrinter( szPrinterName, ptrUnmanagedBytes, nLength );
			// Free the unmanaged memory that you allocated earlier.
			Marshal.FreeCoTaskMem(ptrUnmanagedBytes);
			// The file is closed only after the printer call, so the file stays open while the job
			// is sent.
			fs.Close();
			return success;
		}
        public static bool SendStringToPrinter( string szPrinterName, string szString )
        {
            // Memory from AllocCoTaskMem must be released with FreeCoTaskMem, as done
            // below.
            IntPtr pBytes;
            Int32 dwCount;
            // Assume that the printer is expecting ANSI text, and then convert
            // the string to ANSI text.
            Byte [] bytes = System.Text.Encoding.Default.GetBytes(szString);
            // How many bytes are in the ANSI text?
            dwCount = bytes.Length;
            pBytes = Marshal.AllocCoTaskMem(dwCount);
            Marshal.Copy(bytes, 0, pBytes, dwCount);
            // Send the converted ANSI string to the printer.
            bool success = SendBytesToPrinter(szPrinterName, pBytes, dwCount);
            // Free the memory you allocated.
            Marshal.FreeCoTaskMem(pBytes);

            return success;
        }
	}
}
