// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface ListFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.List List { get; }
        int ListLevelNumber { get; set; }
        global::Microsoft.Office.Interop.Word.InlineShape ListPictureBullet { get; }
        string ListString { get; }
        global::Microsoft.Office.Interop.Word.ListTemplate ListTemplate { get; }
        global::Microsoft.Office.Interop.Word.WdListType ListType { get; }
        int ListValue { get; }
        object Parent { get; }
        bool SingleList { get; }
        bool SingleListTemplate { get; }
        void ApplyBulletDefault(ref object DefaultListBehavior);
        void ApplyBulletDefaultOld();
        /// <summary>
        /// Every ref argument is required here; Word's interop marks these optional, so callers may
        /// leave them out.
        /// </summary>
        void ApplyListTemplate(global::Microsoft.Office.Interop.Word.ListTemplate p1, ref object ContinuePreviousList, ref object ApplyTo, ref object DefaultListBehavior);
        void ApplyListTemplateOld(global::Microsoft.Office.Interop.Word.ListTemplate p1, ref object ContinuePreviousList, ref object ApplyTo);
        void ApplyNumberDefault(ref object DefaultListBehavior);
        void ApplyNumberDefaultOld();
        void ApplyOutlineNumberDefault(ref object DefaultListBehavior);
        void ApplyOutlineNumberDefaultOld();
        global::Microsoft.Office.Interop.Word.WdContinue CanContinuePreviousList(global::Microsoft.Office.Interop.Word.ListTemplate p1);
        void ConvertNumbersToText(ref object NumberType);
        int CountNumberedItems(ref object NumberType, ref object Level);
        void ListIndent();
        void ListOutdent();
        void RemoveNumbers(ref object NumberType);
    }
}
