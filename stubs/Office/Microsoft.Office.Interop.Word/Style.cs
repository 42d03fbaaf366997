// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Word's interop marks Style with ComImport and Guid attributes. This stub has neither.
    /// </summary>
    public interface Style
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool AutomaticallyUpdate { get; set; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        bool BuiltIn { get; }
        int Creator { get; }
        string Description { get; }
        global::Microsoft.Office.Interop.Word.Font Font { get; set; }
        global::Microsoft.Office.Interop.Word.Frame Frame { get; }
        bool Hidden { get; set; }
        bool InUse { get; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageID { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDFarEast { get; set; }
        int ListLevelNumber { get; }
        global::Microsoft.Office.Interop.Word.ListTemplate ListTemplate { get; }
        bool Locked { get; set; }
        string NameLocal { get; set; }
        int NoProofing { get; set; }
        bool NoSpaceBetweenParagraphsOfSameStyle { get; set; }
        global::Microsoft.Office.Interop.Word.ParagraphFormat ParagraphFormat { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        global::Microsoft.Office.Interop.Word.TableStyle Table { get; }
        global::Microsoft.Office.Interop.Word.WdStyleType Type { get; }
        bool Visibility { get; set; }
        void Delete();
        object get_BaseStyle();
        object get_LinkStyle();
        object get_NextParagraphStyle();
        void LinkToListTemplate(global::Microsoft.Office.Interop.Word.ListTemplate p1, ref object ListLevelNumber);
        void set_BaseStyle(ref object prop);
        void set_LinkStyle(ref object prop);
        void set_NextParagraphStyle(ref object prop);
    }
}
