/*
 * Wraps a named Win32 file mapping and a read-write view of it, and gives raw Int32 and byte
 * access at offsets into that view. Open must succeed before any read, write, copy or flush, since
 * those use Pointer directly with no open or bounds check. Dispose only runs Close, which resets
 * Name, Pointer and Handle.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.UI.WinAPI;

namespace Prirevia.Office.Framework.Communications
{
  /// <summary>
  /// A class to wrap Win32 file mapping handles, and track the number of uses that are sharing
  /// the given handles.
  /// </summary>
  public class FileMapping : IDisposable
  {
    public string Name { get; private set; }

    public IntPtr Handle { get; private set; }

    public IntPtr Pointer { get; private set; }

    /// <summary>
    /// Opens an existing mapping of this name, or creates one of size bytes if none exists, then
    /// maps all of it. Returns true only when this call created the mapping. Any earlier mapping is
    /// closed first, and on failure the partial state is closed before rethrowing.
    /// </summary>
    public bool Open(string name, int size)
    {
      Close();
      
      bool created = false;
      Name = name;
      try
      {
        Handle = Win32.OpenFileMapping(FileMapAccess.Read | FileMapAccess.Write, 0, name);
        if (Handle == IntPtr.Zero)
        {
          Handle = Win32.CreateFileMapping(uint.MaxValue, IntPtr.Zero, FilePageList.ReadWrite, 0, size, name);
          if (Handle == IntPtr.Zero)
          {
            throw new MMFException(name, MMFException.Action.Create, Marshal.GetLastWin32Error());
          }
          created = true;
        }
        Pointer = Win32.MapViewOfFile(Handle, FileMapAccess.Read | FileMapAccess.Write, 0, 0, 0);
        if (Pointer == IntPtr.Zero)
        {
          throw new MMFException(name, MMFException.Action.Create, Marshal.GetLastWin32Error());
        }
      }
      catch
      {
        Close();
        throw;
      }

      return created;
    }

    public bool IsOpen
    {
      get { return (Handle != IntPtr.Zero && Pointer != IntPtr.Zero); }
    }

    public void Close()
    {
      Name = null;
      // Each release step sits in try/finally, so the field is zeroed even if the Win32 call
      // throws, and a later Close skips it.
      try
      {
        if (Pointer != IntPtr.Zero) Win32.UnmapViewOfFile(Pointer);
      }
      finally
      {
        Pointer = IntPtr.Zero;
      }
      try
      {
        if (Handle != IntPtr.Zero) Win32.CloseHandle(Handle);
      }
      finally
      {
        Handle = IntPtr.Zero;
      }
    }

    public void Dispose()
    {
      Close();
    }

    public void Flush()
    {
        Win32.FlushViewOfFile(Pointer, 0);
    }

    public Int32 ReadInt32(int offset)
    {
      return Marshal.ReadInt32(Pointer, offset);
    }

    public void WriteInt32(int offset, int value)
    {
      Marshal.WriteInt32(Pointer, offset, value);
    }

    public void Copy(Byte[] source, int offset = 0)
    {
      Marshal.Copy(source, offset, Pointer, source.Length);
    }

    public Byte[] Copy(int length, int offset = 0)
    {
      Byte[] dest = new Byte[length];
      Marshal.Copy(Pointer, dest, offset, length);
      return dest;
    }
  }
}
