// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface XMLSchemaReferences : global::System.Collections.IEnumerable
    {
        bool AllowSaveAsXMLWithoutValidation { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool AutomaticValidation { get; set; }
        int Count { get; }
        int Creator { get; }
        bool HideValidationErrors { get; set; }
        bool IgnoreMixedContent { get; set; }
        object Parent { get; }
        bool ShowPlaceholderText { get; set; }
        global::Microsoft.Office.Interop.Word.XMLSchemaReference Add(ref object NamespaceURI, ref object Alias, ref object FileName, bool InstallForAllUsers);
        global::Microsoft.Office.Interop.Word.XMLSchemaReference Item(ref object Index);
        void Validate();
    }
}
