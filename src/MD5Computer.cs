using System;
using System.Security.Cryptography;
using System.IO;


namespace Galvarex.Common
{
    /// <summary>
    /// A Md5 computer
    /// </summary>
    public class MD5Computer
    {

        /// <summary>
        /// One provider per instance, reused for every Compute call on that instance.
        /// </summary>
        private MD5CryptoServiceProvider md5;

        /// <summary>
        /// Default constructor
        /// </summary>
        public MD5Computer()
            : base()
        {
            md5 = new MD5CryptoServiceProvider();
        }

        /// <summary>
        /// Compute md5 from a file name
        /// </summary>
        /// <param name="FileName">The name of the file</param>
        /// <returns>The md5 hash</returns>
        public string Compute(string FileName)
        {
            // The stream made here is opened for reading only, and closed once the hash is done or
            // reading it fails.
            using (FileStream stream = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                return Compute(stream);
            }
        }


        /// <summary>
        /// Compute the md5 from an stream
        /// </summary>
        /// <param name="stream">The stream</param>
        /// <returns>The md5 hash</returns>
        public string Compute(Stream stream)
        {
            // Reads the stream from its current position to the end.
            byte[] bytes = md5.ComputeHash(stream);
            // Closes the caller's stream too, so it cannot be used after this call.
            stream.Close();
            return ConvertToString(bytes);
        }

        /// <summary>
        /// Convert an array of bytes to a string with an hexadecimal form of the given array.
        /// </summary>
        /// <param name="bytes">The array of bytes.</param>
        /// <returns></returns>
        private string ConvertToString(Byte[] bytes)
        {
            // BitConverter gives pairs like "9E-10-7D"; removing the dashes leaves 32 uppercase
            // hex digits for an MD5.
            string hex = BitConverter.ToString(bytes);
            return hex.Replace("-", "");
        }
    }
}
