/*
 * XML document tied to a MemoryMappedFile for its lifetime: construction locks the file and loads
 * its text, Dispose writes the root element back and unlocks, and a second Dispose does nothing.
 */
using System;
using System.Xml;

namespace Prirevia.Office.Framework.Communications
{
  public class LockedXmlDocument : XmlDocument, IDisposable
  {
    MemoryMappedFile m_File;

    public LockedXmlDocument(MemoryMappedFile file)
    {
      m_File = file;
      m_File.Lock();
      LoadXml(m_File.Read());
    }

    public void Dispose()
    {
      if (m_File != null)
      {
        try
        {
          m_File.Write(DocumentElement.OuterXml);
        }
        finally
        {
          m_File.Unlock();
          m_File = null;
        }
      }
    }
  }
}
