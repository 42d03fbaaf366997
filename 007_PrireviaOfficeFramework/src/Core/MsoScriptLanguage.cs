namespace Prirevia.Office.Framework.Core
{
    public enum MsoScriptLanguage
    {
        /// <summary>
        /// Values start at 1, and Other at 4 is the highest member.
        /// </summary>
        msoScriptLanguageJava = 1,
        msoScriptLanguageVisualBasic = 2,
        msoScriptLanguageASP = 3,
        msoScriptLanguageOther = 4
    }
}
