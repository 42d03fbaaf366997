/*
 * Contract for one style. Its formatting is split into sub-objects (Font, ParagraphFormat,
 * Borders, Shading, Frame, Table), next to flags and language settings. Base, linked and
 * next-paragraph styles are passed as untyped objects through paired get_/set_ methods rather than
 * typed properties.
 */
using Prirevia.Office.Framework.Core;
using System;

namespace Prirevia.Office.Framework.Word
{
    public interface Style
    {
        Application Application { get; }
        bool AutomaticallyUpdate { get; set; }
        Borders Borders { get; set; }
        bool BuiltIn { get; }
        int Creator { get; }
        void Delete();
        string Description { get; }
        bool Equals(object x);
        Font Font { get; set; }
        Frame Frame { get; }
        /// <summary>
        /// Returns object, so the caller must inspect or cast the result; set_BaseStyle writes the
        /// same value.
        /// </summary>
        object get_BaseStyle();
        object get_LinkStyle();
        object get_NextParagraphStyle();
        int GetHashCode();
        bool Hidden { get; set; }
        bool InUse { get; }
        WdLanguageID LanguageID { get; set; }
        WdLanguageID LanguageIDFarEast { get; set; }
        /// <summary>
        /// ListLevelNumber is a ref parameter, so it must be held in a variable even when it is a
        /// constant.
        /// </summary>
        void LinkToListTemplate(ListTemplate ListTemplate, ref object ListLevelNumber);
        int ListLevelNumber { get; }
        ListTemplate ListTemplate { get; }
        bool Locked { get; set; }
        string NameLocal { get; set; }
        int NoProofing { get; set; }
        bool NoSpaceBetweenParagraphsOfSameStyle { get; set; }
        ParagraphFormat ParagraphFormat { get; set; }
        object Parent { get; }
        /// <summary>
        /// These setters are methods because they take the new value by ref, which a C# property
        /// setter cannot do; read the matching value back with the get_ method.
        /// </summary>
        void set_BaseStyle(ref object prop);
        void set_LinkStyle(ref object prop);
        void set_NextParagraphStyle(ref object prop);
        Shading Shading { get; }
        TableStyle Table { get; }
        WdStyleType Type { get; }
        object UnderlyingCOMObject { get; }
        bool Visibility { get; set; }
    }
}
