// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface MailMergeDataSource
    {
        global::Microsoft.Office.Interop.Word.WdMailMergeActiveRecord ActiveRecord { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string ConnectString { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.MailMergeDataFields DataFields { get; }
        global::Microsoft.Office.Interop.Word.MailMergeFieldNames FieldNames { get; }
        int FirstRecord { get; set; }
        string HeaderSourceName { get; }
        global::Microsoft.Office.Interop.Word.WdMailMergeDataSource HeaderSourceType { get; }
        bool Included { get; set; }
        bool InvalidAddress { get; set; }
        string InvalidComments { get; set; }
        int LastRecord { get; set; }
        global::Microsoft.Office.Interop.Word.MappedDataFields MappedDataFields { get; }
        string Name { get; }
        object Parent { get; }
        string QueryString { get; set; }
        int RecordCount { get; }
        string TableName { get; }
        global::Microsoft.Office.Interop.Word.WdMailMergeDataSource Type { get; }
        void Close();
        /// <summary>
        /// Field is required here; Word's interop marks it optional and callers may omit it.
        /// </summary>
        bool FindRecord(string FindText, ref object Field);
        bool FindRecord2000(string FindText, string Field);
        void SetAllErrorFlags(bool Invalid, string InvalidComment);
        void SetAllIncludedFlags(bool Included);
    }
}
