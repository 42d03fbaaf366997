namespace Prirevia.Office.Framework.Word
{
	// A Documents collection that represents all the open documents.
	public interface Documents
	{
		// Returns the number of open documents.  Read-only Long.
		int Count { get; }

		// Opens the specified document and adds it to the Documents collection.  Every argument
		// is ref object, so omitted ones are passed as a Type.Missing variable.
		Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
			ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
			ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
			ref object Format, ref object Encoding, ref object Visible, ref object OpenConflictDocument,
			ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog);
	}
}
