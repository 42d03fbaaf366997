using System;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.XPath;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
	/// <summary>
	/// Decompresses gzip responses into a data cache file and parses them as XML.
	/// </summary>
	class GZipStreamParser
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GZipStreamParser"/> class.
		/// </summary>
		public GZipStreamParser()
		{
		}
		/// <summary>
		/// Parses the gzip stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="cacheData">if set to <c>true</c> [cache data].</param>
		/// <returns></returns>
		public XPathDocument ParseGzipStream(Stream stream, bool cacheData)
		{
			if (cacheData)
			{
				return SaveGzipStream(stream);
			}
			else
			{
				return ParseGzipStream(stream);
			}
		}
		/// <summary>
		/// Parses the gzip stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <returns></returns>
		public static XPathDocument ParseGzipStream(Stream stream)
		{
			Directory.CreateDirectory(SessionData.CsvPath);
			// A new GUID per call keeps concurrent requests from sharing a file. CsvPath is
			// concatenated directly, so it must end with a path separator.
			string cachePath = SessionData.CsvPath + Guid.NewGuid().ToString() + ".tab";
			try
			{
				OutputToDataCache(stream, cachePath);
				return new XPathDocument(cachePath);
			}
			catch (XmlException e)
			{
				Log.LogException(e);
				// The copy to the cache file has consumed the stream, so it is rewound before
				// decompressing a second time.
				stream.Position = 0;

				byte[] inbytes2 = Utilities.Decompress(stream);

				// The root element lets text or several top-level elements parse as one document.
				// Content that is still not well-formed makes this throw.
				return new XPathDocument(new StringReader("<root>" + Utilities.GetString(inbytes2) + "</root>"));
			}
			finally
			{
				// The cache file is deleted on success, on the fallback path and on any other
				// exception. XPathDocument has already read it fully by then.
				File.Delete(cachePath);
			}
		}

		/// <summary>
		/// Saves the gzip stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <returns></returns>
		public XPathDocument SaveGzipStream(Stream stream)
		{
			Directory.CreateDirectory(SessionData.CsvPath);
			string cachePath = SessionData.CsvPath + Guid.NewGuid().ToString() + ".tab";
			// This file is never deleted here. Whoever reads the returned filePath value owns its
			// removal.
			OutputToDataCache(stream, cachePath);
			XPathDocument xmlDoc = null;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (XmlWriter writer = XmlWriter.Create(memoryStream))
				{
					writer.WriteStartDocument();
					writer.WriteStartElement("root");
					writer.WriteStartElement("filePath");
					writer.WriteElementString("value", cachePath);
					writer.WriteEndElement();
					writer.WriteEndElement();
					writer.WriteEndDocument();
					writer.Flush();
					writer.Close();
				}

				memoryStream.Seek(0, SeekOrigin.Begin);
				xmlDoc = new XPathDocument(memoryStream);
				memoryStream.Close();
			}
			return xmlDoc;
		}

		/// <summary>
		/// Outputs to data cache.
		/// </summary>
		/// <param name="sZipStream">The s zip stream.</param>
		/// <param name="cachePath">The cache path.</param>
		public static void OutputToDataCache(Stream sZipStream, string cachePath)
		{
			// The stream must be seekable. It is rewound so every call reads from the start, and
			// the GZipStream leaves it open so the fallback can rewind and read it again.
			sZipStream.Position = 0;
			using (GZipStream tempStream = new GZipStream(sZipStream, CompressionMode.Decompress,true))
			{
				using (FileStream outStream = new FileStream(cachePath, FileMode.Create, FileAccess.ReadWrite))
				{
					using (StreamReader reader = new StreamReader(tempStream))
					{
						int ch = tempStream.ReadByte();
						while (ch != -1)
						{
							byte b = (byte)ch;
							outStream.WriteByte(b);
							ch = tempStream.ReadByte();
						}
						outStream.Flush();
						outStream.Close();
						reader.Close();
					}
				}
			}
		}
	}
}
