using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Prirevia.Office.Framework.UI.WinAPI
{
    /// <summary>
    /// Access rights of a file mapping view (FILE_MAP_*).
    /// </summary>
    [Flags]
    public enum FileMapAccess : uint
    {
        Copy = 0x0001,
        Write = 0x0002,
        Read = 0x0004,
        AllAccess = 0x001F,
    }

    /// <summary>
    /// Page protection of a file mapping (PAGE_*).
    /// </summary>
    [Flags]
    public enum FilePageList : uint
    {
        ReadOnly = 0x02,
        ReadWrite = 0x04,
        WriteCopy = 0x08,
    }

    /// <summary>
    /// Native kernel, user name and internet option calls used by the shared caches.
    /// </summary>
    public static class Win32
    {
        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFileMapping(uint hFile, IntPtr lpAttributes, FilePageList flProtect, int dwMaximumSizeHigh, int dwMaximumSizeLow, string lpName);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr OpenFileMapping(FileMapAccess dwDesiredAccess, int bInheritHandle, string lpName);

        [DllImport("kernel32", SetLastError = true)]
        public static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, FileMapAccess dwDesiredAccess, int dwFileOffsetHigh, int dwFileOffsetLow, int dwNumberOfBytesToMap);

        [DllImport("kernel32", SetLastError = true)]
        public static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        [DllImport("kernel32", SetLastError = true)]
        public static extern bool FlushViewOfFile(IntPtr lpBaseAddress, int dwNumberOfBytesToFlush);

        [DllImport("kernel32", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        [DllImport("advapi32", EntryPoint = "GetUserName", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool GetUserName(StringBuilder lpBuffer, ref int nSize);

        [DllImport("wininet", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool InternetSetOption(int hInternet, int dwOption, byte[] lpBuffer, int dwBufferLength);

        /// <summary>
        /// The name of the user running this process; empty when it cannot be read.
        /// </summary>
        public static string GetUserName()
        {
            int size = 257;
            StringBuilder name = new StringBuilder(size);
            return GetUserName(name, ref size) ? name.ToString() : string.Empty;
        }
    }
}
