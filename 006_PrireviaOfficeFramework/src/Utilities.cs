using Prirevia.Office.Framework.Properties;
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;


namespace Prirevia.Office.Framework
{
    public static class Utilities
    {
        private const char CS_DELIMETER_CHAR = (char)0x60;  // grave accent `
        private const string szStripPort80 = @"(?<before>^http(?<ssl>s)?://[^:/]+)(?<remove>:(?(ssl)443|80)(?=/|$|\?))?(?<after>.*)";
        private static string CS_DELIMETER_STRING = string.Empty.PadRight(1, CS_DELIMETER_CHAR);

        private static Regex reStripPort80 = new Regex(@"(?<before>^http(?<ssl>s)?://[^:/]+)(?<remove>:(?(ssl)443|80)(?=/|$|\?))?(?<after>.*)",
            RegexOptions.IgnoreCase
            | RegexOptions.ExplicitCapture
            | RegexOptions.Compiled
            | RegexOptions.IgnorePatternWhitespace);

        public static byte[] Compress(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream();
            // The gzip stream must be closed before ToArray so the footer is written.
            GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Compress);
            compressedzipStream.Write(bytes, 0, bytes.Length);
            compressedzipStream.Flush();
            compressedzipStream.Close();
            byte[] result = ms.ToArray();
            ms.Close();
            return result;
        }

        public static byte[] Decompress(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return Decompress(ms);
            }
        }

        public static byte[] Decompress(System.IO.Stream stream)
        {
            using (GZipStream gzipStream = new GZipStream(stream, CompressionMode.Decompress))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Read from the compressed stream, and write the 
                    // uncompressed data into the buffer
                    byte[] bytes = new byte[4096];
                    int byteCount = 0;

                    // do/while because we definately want to read once.
                    do
                    {
                        // Reads until 0, which marks the end of the decompressed data.
                        byteCount = gzipStream.Read(bytes, 0, bytes.Length);
                        if (byteCount > 0)
                            ms.Write(bytes, 0, byteCount);

                    } while (byteCount > 0);
                    gzipStream.Flush();
                    gzipStream.Close();
                    byte[] result = ms.ToArray();
                    ms.Close();
                    return result;
                }
            }
        }

        public static string GetString(byte[] bytes)
        {
            // Decodes with the reader's default detection (UTF-8 unless a byte order mark says
            // otherwise), while GetBytes uses the system code page, so non-ASCII text may not
            // survive a round trip.
            return new StreamReader(new MemoryStream(bytes)).ReadToEnd();
        }

        public static byte[] GetBytes(string strIn)
        {
            return Encoding.Default.GetBytes(strIn);
        }

        /// <summary>
        /// Check whether the Office Connection assembly is installed beside this one.
        /// </summary>
        public static bool IsCOCInstall()
        {
            return (Directory.GetFiles(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                "BrinoVo.dll",
                SearchOption.TopDirectoryOnly).Length > 0);
        }

        /// <summary>
        /// Late bound typed method to get the Application.Name property which will 
        /// ALWAYS return either "Microsoft Excel" or "Microsoft Word"
        /// </summary>
        public static string GetAppName(Object application)
        {
            return application.GetType().InvokeMember(
                "Name",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty,
                null,
                application,
                null
                ).ToString();
        }

        /// <summary>
        /// Build an encoded connection string that includes the dns server entry.
        /// </summary>
        public static string BuildConnectionString(string url, string server = null)
        {
            return url + CS_DELIMETER_STRING + server ?? string.Empty;
        }

        /// <summary>
        /// Take the connection string as delimited with the dns server entry and split it out.
        /// </summary>
        public static string ExtractConnectionString(string connectionString, out string server)
        {
            char[] delimiters = { CS_DELIMETER_CHAR };
            string[] parts =
            connectionString.Split(delimiters);

            // With no delimiter, server is empty and the whole string is the URL.
            server = (1 < parts.Length) ? parts[1] : string.Empty;

            return parts[0];
        }

        /// <summary>
        /// remove port from url
        /// </summary>
        /// <param name="url">given url</param>
        public static string StripPort80(this string url)
        {
            return reStripPort80
                .Replace(url, "${before}${after}")
                .TrimEnd('/');
        }
    }
}
