namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Starts at 1, so default(MsoHTMLProjectOpen) is not a named value.
    /// </summary>
    public enum MsoHTMLProjectOpen
    {
        msoHTMLProjectOpenSourceView = 1,
        msoHTMLProjectOpenTextView = 2
    }
}
