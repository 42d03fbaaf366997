namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Subdocuments interface
    /// </summary>
    public interface Subdocuments
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Every option is passed by ref object, so callers need a local variable for each one,
        /// even when it stays at its default.
        /// </summary>
        Subdocument AddFromFile(ref object Name, ref object ConfirmConversions, ref object ReadOnly, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate);

        Subdocument AddFromRange(Range Range);

        Application Application { get; }

        int Count { get; }

        int Creator { get; }

        void Delete();

        bool Expanded { get; set; }

        global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Both bounds also go by ref object and need variables.
        /// </summary>
        void Merge(ref object FirstSubdocument, ref object LastSubdocument);

        object Parent { get; }

        void Select();

        Subdocument this[int Index] { get; }
    }
}
