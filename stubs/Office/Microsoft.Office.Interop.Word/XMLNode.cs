// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface XMLNode
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.XMLNodes Attributes { get; }
        string BaseName { get; }
        global::Microsoft.Office.Interop.Word.XMLNodes ChildNodes { get; }
        global::Microsoft.Office.Interop.Word.XMLChildNodeSuggestions ChildNodeSuggestions { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.XMLNode FirstChild { get; }
        bool HasChildNodes { get; }
        global::Microsoft.Office.Interop.Word.XMLNode LastChild { get; }
        global::Microsoft.Office.Interop.Word.WdXMLNodeLevel Level { get; }
        string NamespaceURI { get; }
        global::Microsoft.Office.Interop.Word.XMLNode NextSibling { get; }
        global::Microsoft.Office.Interop.Word.WdXMLNodeType NodeType { get; }
        string NodeValue { get; set; }
        global::Microsoft.Office.Interop.Word.Document OwnerDocument { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.XMLNode ParentNode { get; }
        string PlaceholderText { get; set; }
        global::Microsoft.Office.Interop.Word.XMLNode PreviousSibling { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.SmartTag SmartTag { get; }
        string Text { get; set; }
        global::Microsoft.Office.Interop.Word.WdXMLValidationStatus ValidationStatus { get; }
        void Copy();
        void Cut();
        void Delete();
        string get_ValidationErrorText(bool Advanced);
        void RemoveChild(global::Microsoft.Office.Interop.Word.XMLNode p1);
        global::Microsoft.Office.Interop.Word.XMLNodes SelectNodes(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes);
        global::Microsoft.Office.Interop.Word.XMLNode SelectSingleNode(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes);
        void SetValidationError(global::Microsoft.Office.Interop.Word.WdXMLValidationStatus p1, ref object ErrorText, bool ClearedAutomatically);
        void Validate();
        string get_XML(bool DataOnly);
    }
}
