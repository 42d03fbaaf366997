namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Starts at 1, so default(MsoHTMLProjectState) is not a named value.
    /// </summary>
    public enum MsoHTMLProjectState
    {
        msoHTMLProjectStateDocumentLocked = 1,
        msoHTMLProjectStateProjectLocked = 2,
        msoHTMLProjectStateDocumentProjectUnlocked = 3
    }
}
