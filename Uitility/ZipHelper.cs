using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Uitility
{
    public class ZipHelper
    {
        /// <summary>
        /// Base64 text holding gzip data, back to the UTF-8 string it was made from.
        /// </summary>
        public static string Decompress(string s)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(Convert.FromBase64String(s)), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
