namespace Prirevia.Office.Framework.Core
{
    public enum MsoScriptLocation
    {
        /// <summary>
        /// There are only two members, 1 and 2, so 0 names no location.
        /// </summary>
        msoScriptLocationInHead = 1,
        msoScriptLocationInBody = 2
    }
}
