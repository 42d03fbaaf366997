/*
 * Holds fixed English texts for a cancelled or failed logon, a failed operation and a null file
 * name; being abstract, it cannot be instantiated.
 */
using System.Windows.Forms;
using System.Resources;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.Utility 
{
	public abstract class COCAppEx_Messages	{
	
		public const string LOGON_CANCELLED = "Logon Canceled";
		public const string LOGON_FAILED = "Logon Failed";
		public const string OPERATION_FAILED = "Operation Failed";
		public const string FILENAME_IS_NULL = "The file name is null";
	}
}
