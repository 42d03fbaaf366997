/*
 * Encrypts and decrypts byte arrays with the Windows data protection calls for the current user.
 * Each call copies the input into unmanaged memory, calls Crypt32, copies the result back, and
 * frees both buffers in a finally block. The UI-forbidden flag keeps both calls from ever showing
 * a prompt.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.UI.WinAPI;

namespace Prirevia.Office.Framework.Communications
{
	public class DPAPI
	{
		const int CRYPTPROTECT_UI_FORBIDDEN = 0x1;
		private const int m_flags = CRYPTPROTECT_UI_FORBIDDEN;

		private byte[] getBlobData(ref UI.WinAPI.Crypt32.DATA_BLOB blob)
		{
			// If we get null data from the original encryption, just return null.
			if (blob.pbData.Equals(IntPtr.Zero)) return null;

			byte[] ret = new byte[blob.cbData];
			Marshal.Copy(blob.pbData, ret, 0, blob.cbData);
			return ret;
		}

		private void setBlobData(ref UI.WinAPI.Crypt32.DATA_BLOB blob, byte[] bytes)
		{
			// Zeroing first means null or empty input leaves no allocation, so the IntPtr.Zero
			// checks in the finally blocks skip freeing it.
			blob.cbData = 0;
			blob.pbData = IntPtr.Zero;
			if (null != bytes && 0 < bytes.Length)
			{
				blob.cbData = bytes.Length;
				blob.pbData = Marshal.AllocHGlobal(bytes.Length);
				Marshal.Copy(bytes, 0, blob.pbData, bytes.Length);
			}
		}

		public byte[] decrypt(byte[] data)
		{
			UI.WinAPI.Crypt32.DATA_BLOB inBlob = new UI.WinAPI.Crypt32.DATA_BLOB();
			UI.WinAPI.Crypt32.DATA_BLOB outBlob = new UI.WinAPI.Crypt32.DATA_BLOB();
			// A failed or empty decryption returns null, so callers must check before using the
			// result.
			byte[] ret = null;
			try
			{
				setBlobData(ref inBlob, data);
				if (Crypt32.CryptUnprotectData(ref inBlob, null, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, m_flags, ref outBlob))
				{
					ret = getBlobData(ref outBlob);
				}
			}
			finally
			{
				if (!inBlob.pbData.Equals(IntPtr.Zero)) Marshal.FreeHGlobal(inBlob.pbData);
				if (!outBlob.pbData.Equals(IntPtr.Zero)) Marshal.FreeHGlobal(outBlob.pbData);
			}
			return ret;
		}

		public byte[] encrypt(byte[] data)
		{
			UI.WinAPI.Crypt32.DATA_BLOB inBlob = new UI.WinAPI.Crypt32.DATA_BLOB();
			UI.WinAPI.Crypt32.DATA_BLOB outBlob = new UI.WinAPI.Crypt32.DATA_BLOB();
			// Unlike decrypt, a failed encryption yields an empty array rather than null.
			byte[] ret = new byte[0];
			try
			{
				setBlobData(ref inBlob, data);
				if (Crypt32.CryptProtectData(ref inBlob, String.Empty, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, m_flags, ref outBlob))
				{
					ret = getBlobData(ref outBlob);
				}
			}
			finally
			{
				if (!inBlob.pbData.Equals(IntPtr.Zero)) Marshal.FreeHGlobal(inBlob.pbData);
				if (!outBlob.pbData.Equals(IntPtr.Zero)) Marshal.FreeHGlobal(outBlob.pbData);
			}
			return ret;
		}
	}
}
