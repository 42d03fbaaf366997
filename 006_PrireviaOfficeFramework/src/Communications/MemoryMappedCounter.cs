/*
 * Counts users of a named shared mapping across processes, keeping an Int32 at m_Offset in a
 * 4096-byte mapping and guarding each update with the named mutex "CM_" plus the name. The
 * constructor increments the count; Release, which Dispose calls, decrements it.
 */
using System;
using System.Threading;

namespace Prirevia.Office.Framework.Communications
{
  /// <summary>
  /// This counter is used as a Singleton via a mutex
  /// </summary>
  internal class MemoryMappedCounter : IDisposable
  {
    private int m_Offset;
    private FileMapping m_Mapping = new FileMapping();
    private Mutex m_Mutex;

    public MemoryMappedCounter(string name, int offset = 0) 
    {
      m_Offset = offset;
      m_Mutex = new Mutex(false, "CM_" + name);
      if (m_Mutex.WaitOne())
      {
        try
        {
          // A newly created mapping starts at 1; otherwise the stored count is bumped, so a second
          // process reads 1 and writes 2.
          int use = m_Mapping.Open(name, 4096) ? 1 : m_Mapping.ReadInt32(m_Offset) + 1;
          m_Mapping.WriteInt32(m_Offset, use);
        }
        finally
        {
          m_Mutex.ReleaseMutex();
        }
      }
    }

    /// <summary>
    /// Release a given use of the memory mapped counter
    /// </summary>
    /// <returns>The Counter</returns>
    public int Release()
    {
      int use = -1;
      if (m_Mapping != null && m_Mutex.WaitOne())
      {
        try
        {
          use = m_Mapping.ReadInt32(m_Offset);
          m_Mapping.WriteInt32(m_Offset, --use);
          m_Mapping.Flush();
          m_Mapping.Dispose();
          // Nulling the mapping makes later Release or Dispose calls return -1 without touching
          // the count.
          m_Mapping = null;
        }
        finally
        {
          m_Mutex.ReleaseMutex();
        }
      }
      return use;
    }

    public void Dispose()
    {
      Release();
    }
  }
}
