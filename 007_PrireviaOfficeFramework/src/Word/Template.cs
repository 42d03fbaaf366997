/*
 * Contract for one template. It gives its name and file location, document properties as untyped
 * objects, AutoText entries, list templates, and language and line-break settings. OpenAsDocument
 * and Save work on the template file itself.
 */
using Prirevia.Office.Framework.Core;
using System;

namespace Prirevia.Office.Framework.Word
{
    public interface Template
    {
        Application Application { get; }
        AutoTextEntries AutoTextEntries { get; }
        /// <summary>
        /// Both document-property collections come back as plain object, so callers must cast them.
        /// </summary>
        object BuiltInDocumentProperties { get; }
        int Creator { get; }
        object CustomDocumentProperties { get; }
        bool Equals(object x);
        WdFarEastLineBreakLanguageID FarEastLineBreakLanguage { get; set; }
        WdFarEastLineBreakLevel FarEastLineBreakLevel { get; set; }
        string FullName { get; }
        int GetHashCode();
        WdJustificationMode JustificationMode { get; set; }
        bool KerningByAlgorithm { get; set; }
        WdLanguageID LanguageID { get; set; }
        WdLanguageID LanguageIDFarEast { get; set; }
        ListTemplates ListTemplates { get; }
        string Name { get; }
        string NoLineBreakAfter { get; set; }
        string NoLineBreakBefore { get; set; }
        int NoProofing { get; set; }
        /// <summary>
        /// Opens the template as a Document so its contents can be edited; Save writes the
        /// template.
        /// </summary>
        Document OpenAsDocument();
        object Parent { get; }
        string Path { get; }
        void Save();
        /// <summary>
        /// Settable, so a caller can mark the template clean or dirty without saving it.
        /// </summary>
        bool Saved { get; set; }
        WdTemplateType Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
