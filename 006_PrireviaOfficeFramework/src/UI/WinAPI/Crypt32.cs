/*
 * Declares P/Invoke entry points into the Windows Data Protection API in crypt32, which encrypts
 * and decrypts byte buffers, along with the DATA_BLOB struct both calls pass by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Prirevia.Office.Framework.UI.WinAPI
{
    internal static class Crypt32
    {
        /// <summary>
        /// SetLastError lets callers read the Win32 error through Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("crypt32", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool CryptProtectData(
          ref DATA_BLOB pDataIn, 
          string szDataDescr, 
          IntPtr pOptionalEntropy, 
          IntPtr pvReserved, 
          IntPtr pPromptStruct, 
          int dwFlags, 
          ref DATA_BLOB pDataOut);

        [DllImport("crypt32", CharSet = CharSet.Auto)]
        internal static extern bool CryptUnprotectData(
          ref DATA_BLOB pDataIn, 
          StringBuilder szDataDescr, 
          IntPtr pOptionalEntropy, 
          IntPtr pvReserved, 
          IntPtr pPromptStruct, 
          int dwFlags, 
          ref DATA_BLOB pDataOut); 

        /// <summary>
        /// A byte count followed by a pointer to unmanaged bytes, in declaration order.
        /// </summary>
        internal struct DATA_BLOB
        {
            public int cbData;
            internal IntPtr pbData;
        }
    }
}
