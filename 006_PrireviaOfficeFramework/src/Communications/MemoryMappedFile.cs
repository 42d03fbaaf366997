/*
 * Keeps one XML string in named file mappings shared between processes, guarded by a named mutex.
 * A header mapping stores a change counter, the data size, the used length, an encrypted flag and
 * a generation number. The data lives in a second mapping named after that generation, so growing
 * it means bumping the generation and reopening. Each instance caches the last body with its
 * counter, so Read skips the copy when nothing changed. Callers must hold Lock around Read and
 * Write, as the Xml property does.
 */
using System;
using System.Security.AccessControl;
using Prirevia.Office.Framework.UI.WinAPI;
using System.Security.Principal;
using Prirevia.Office.Framework.DataSource;
using System.Xml;
using System.Text;

namespace Prirevia.Office.Framework.Communications
{
	public class MemoryMappedFile
	{
		const string DEFAULT_XML = "<?xml version=\"1.0\"?><datasources></datasources>";

		System.Threading.Mutex m_mutex;
		// Global or Session namespace.... Using Session version
		private MemoryMappedCounter m_Counter = null;
		private int m_CacheCounter = 0;
		private string m_CacheBody = null;

		protected string MMF_NAME = "E776BA44-E921-4efc-B4CA-CB4037818A10";  //'Session namespace is automatically added...
		protected string MUTEX_NAME = "559146C3-55CC-4bd4-B632-C66A4F5640B5";

		private FileMapping m_HeaderFile = new FileMapping();
		private FileMapping m_DataFile = new FileMapping();
		private DPAPI m_securityManager = new DPAPI();
		private bool m_enableDPAPI = true;
		/// <summary>
		/// Byte offsets of the five 32-bit header fields.
		/// </summary>
		private struct HEADER
		{
			public static int CacheCounter = 0;
			public static int FileSize = 4;
			public static int UsedSize = 8;
			public static int Encrypted = 12;
			public static int Pointer = 16;
		}

		/// <summary>
		/// The user name, with backslashes replaced, keys both names, so each user gets separate
		/// mappings.
		/// </summary>
		internal MemoryMappedFile(string prefix = null) : this(Win32.GetUserName().Replace("\\", "_"), prefix) {}

		protected MemoryMappedFile(string name, string prefix = null)
		{
			m_CacheBody = DEFAULT_XML;
			MMF_NAME += (prefix ?? string.Empty) + name;
			MMF_NAME = MMF_NAME.Replace("\\", "_");
			// The mutex name ignores the prefix, so every instance for the same user shares one
			// mutex.
			MUTEX_NAME += name;
			MUTEX_NAME = MUTEX_NAME.Replace("\\", "_");
			m_mutex = new System.Threading.Mutex(false, MUTEX_NAME);
			// Reload MMF
			LoadMMF();
		}

		void LoadMMF()
		{
			// Recorded in the header only when the header is first written here; after that, the
			// size is always read from the header.
			int iDesiredSize = 32768;
			int iGeneration = 0;

			// Close current MMF
			if (m_HeaderFile.IsOpen && m_DataFile.IsOpen)
			{
				iGeneration = m_HeaderFile.ReadInt32(HEADER.Pointer);
				// Data mapping names end in the generation, so a match means no writer has grown
				// the data since it was opened.
				if (m_DataFile.Name == MMF_NAME + iGeneration.ToString())
				{
					// Already Open
					return;
				}
				m_DataFile.Close();
			}
			// New File...
			m_CacheCounter = 0;
			// Counter 0 with the default body matches a freshly written header, so a new store
			// reads as an empty datasources element without copying.
			m_CacheBody = DEFAULT_XML;

			// Create Header File if not...
			if (!m_HeaderFile.IsOpen)
			{
				// Created New File
				if (m_HeaderFile.Open(MMF_NAME, iDesiredSize))
				{
					// Write default header info..
					m_HeaderFile.WriteInt32(HEADER.CacheCounter, 0);
					m_HeaderFile.WriteInt32(HEADER.FileSize, iDesiredSize);
					m_HeaderFile.WriteInt32(HEADER.UsedSize, 0);
					m_HeaderFile.WriteInt32(HEADER.Encrypted, 0);
					m_HeaderFile.WriteInt32(HEADER.Pointer, 1);
					m_HeaderFile.Flush();
				}
			}
			// Open data file
			iDesiredSize = m_HeaderFile.ReadInt32(HEADER.FileSize);
			iGeneration = m_HeaderFile.ReadInt32(HEADER.Pointer);

			m_DataFile.Open(MMF_NAME + iGeneration.ToString(), iDesiredSize);
		}

		public int CleanUp(bool logOff=false)
		{
			int iAppCount = -1;

			if (null != m_Counter)
			{
				iAppCount = m_Counter.Release();
				m_Counter = null;
			}
			if (null != m_HeaderFile)
			{
				m_HeaderFile.Dispose();
				m_HeaderFile = null;
			}
			if (null != m_DataFile)
			{
				m_DataFile.Dispose();
				m_DataFile = null;
			}
			return iAppCount;
		}

		public string Read()
		{
			LoadMMF();

			int iCounter = m_HeaderFile.ReadInt32(HEADER.CacheCounter);
			int iLen = m_HeaderFile.ReadInt32(HEADER.UsedSize);
			int iEncrypted = m_HeaderFile.ReadInt32(HEADER.Encrypted);
			if (iCounter == m_CacheCounter)
			{
				return m_CacheBody;
			}
			byte[] buffer = m_DataFile.Copy(iLen);
			// The flag comes from the header, not m_enableDPAPI, so whatever the last writer chose
			// is honoured.
			if (1 == iEncrypted)
			{
				buffer = m_securityManager.decrypt(buffer);
			}
			m_CacheCounter = iCounter;
			// A null decryption keeps the previous body but still records the new counter, so Read
			// does not copy again until the next write.
			if (null != buffer)
			{
				m_CacheBody = new UTF8Encoding().GetString(buffer);
			}
			return m_CacheBody;
		}

		public void Write(string xml)
		{
			LoadMMF();

			int iCounter = m_HeaderFile.ReadInt32(HEADER.CacheCounter);
			int iDesiredSize = m_HeaderFile.ReadInt32(HEADER.FileSize);
			if (iCounter == m_CacheCounter && xml == m_CacheBody)
			{
				return;
			}
			iCounter++;
			byte[] buffer = new UTF8Encoding().GetBytes(xml);
			if (m_enableDPAPI)
			{
				buffer = m_securityManager.encrypt(buffer);
			}

			if (iDesiredSize < buffer.Length)
			{
				// Doubles until the buffer fits, e.g. a 70000-byte buffer takes 32768 to 65536 and
				// then 131072.
				for (; iDesiredSize < buffer.Length; iDesiredSize *= 2);
				// Increase gen...
				int iGeneration = m_HeaderFile.ReadInt32(HEADER.Pointer);
				// A new generation gives a fresh data mapping name. LoadMMF then closes the old
				// mapping and opens the larger one, and other instances switch on their next
				// LoadMMF.
				m_HeaderFile.WriteInt32(HEADER.Pointer, ++iGeneration);
				m_HeaderFile.WriteInt32(HEADER.FileSize, iDesiredSize);
				m_HeaderFile.Flush();

				// Load new File....
				LoadMMF();
			}
			m_HeaderFile.WriteInt32(HEADER.CacheCounter, iCounter);
			m_HeaderFile.WriteInt32(HEADER.FileSize, iDesiredSize);
			m_HeaderFile.WriteInt32(HEADER.UsedSize, buffer.Length);
			m_HeaderFile.WriteInt32(HEADER.Encrypted, m_enableDPAPI ? 1 : 0);
			m_HeaderFile.Flush();

			m_DataFile.Copy(buffer, 0);
			m_DataFile.Flush();

			m_CacheCounter = iCounter;
			m_CacheBody = xml;
		}

		/// <summary>
		/// Locks the Mutex, preventing other processes from accessing the data file
		/// </summary>
		public void Lock()
		{
			m_mutex.WaitOne();
		}

		/// <summary>
		/// Unlocks the Mutex, allowing other processes to access the data file.
		/// </summary>
		public void Unlock()
		{
			m_mutex.ReleaseMutex();
		}

		public XmlDocument Xml
		{
			get
			{

				try
				{
					Lock();
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(Read());
					return xmlDoc;
				}
				finally
				{
					Unlock();
				}
			}
			set
			{
				try
				{
					Lock();
					// Only the root element's outer XML is stored, so the XML declaration is
					// dropped.
					this.Write(value.DocumentElement.OuterXml);
				}
				finally
				{
					Unlock();
				}
			}
		}

		public LockedXmlDocument OpenXml()
		{
			return new LockedXmlDocument(this);
		}
	}
}
