/*
 * Numbers balloon error kinds from 0 to 11, where 0 means no error and each other value names one
 * failure.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoBalloonErrorType
	{
		msoBalloonErrorNone = 0,
		msoBalloonErrorOther = 1,
		msoBalloonErrorTooBig = 2,
		msoBalloonErrorOutOfMemory = 3,
		msoBalloonErrorBadPictureRef = 4,
		msoBalloonErrorBadReference = 5,
		msoBalloonErrorButtonlessModal = 6,
		msoBalloonErrorButtonModeless = 7,
		msoBalloonErrorBadCharacter = 8,
		msoBalloonErrorCOMFailure = 9,
		/// <summary>
		/// The hex comments only restate the decimal value, for example 10 as 0x0000000A.
		/// </summary>
		msoBalloonErrorCharNotTopmostForModal = 10, // 0x0000000A
		msoBalloonErrorTooManyControls = 11 // 0x0000000B
	}
}
