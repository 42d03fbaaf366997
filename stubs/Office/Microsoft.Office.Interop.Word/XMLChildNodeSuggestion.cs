// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface XMLChildNodeSuggestion
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string BaseName { get; }
        int Creator { get; }
        string NamespaceURI { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.XMLSchemaReference XMLSchemaReference { get; }
        global::Microsoft.Office.Interop.Word.XMLNode Insert(ref object p1);
    }
}
