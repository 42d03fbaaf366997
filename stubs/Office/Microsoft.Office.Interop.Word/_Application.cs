// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// This stub declares only a few methods of Word's _Application interface; its properties, such
    /// as Documents and ActiveDocument, are not declared on it.
    /// </summary>
    public interface _Application
    {
        int BuildKeyCode(global::Microsoft.Office.Interop.Word.WdKey p1, ref object Arg2, ref object Arg3, ref object Arg4);
        bool CheckSpelling(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        global::Microsoft.Office.Interop.Word.KeyBinding get_FindKey(int KeyCode, ref object KeyCode2);
        global::Microsoft.Office.Interop.Word.KeysBoundTo get_KeysBoundTo(global::Microsoft.Office.Interop.Word.WdKeyCategory p1, string Command, ref object CommandParameter);
        global::Microsoft.Office.Interop.Word.SynonymInfo get_SynonymInfo(string Word, ref object LanguageID);
        string GetAddress(ref object Name, ref object AddressProperties, ref object UseAutoText, ref object DisplaySelectDialog, ref object SelectDialog, ref object CheckNamesDialog, ref object RecentAddressesChoice, ref object UpdateRecentAddresses);
        global::Microsoft.Office.Interop.Word.SpellingSuggestions GetSpellingSuggestions(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        int Keyboard(int LangId);
        string KeyString(int KeyCode, ref object KeyCode2);
        short MountVolume(string Zone, string Server, string Volume, ref object User, ref object UserPassword, ref object VolumePassword);
        void OnTime(ref object When, string Name, ref object Tolerance);
        float PixelsToPoints(float Pixels, ref object fVertical);
        float PointsToPixels(float Points, ref object fVertical);
        void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object FileName, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
        void PrintOut2000(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object FileName, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
        void PrintOutOld(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object FileName, ref object ActivePrinterMacGX, ref object ManualDuplexPrint);
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
        bool Repeat(ref object Times);
        object Run(string MacroName, ref object varg1, ref object varg2, ref object varg3, ref object varg4, ref object varg5, ref object varg6, ref object varg7, ref object varg8, ref object varg9, ref object varg10, ref object varg11, ref object varg12, ref object varg13, ref object varg14, ref object varg15, ref object varg16, ref object varg17, ref object varg18, ref object varg19, ref object varg20, ref object varg21, ref object varg22, ref object varg23, ref object varg24, ref object varg25, ref object varg26, ref object varg27, ref object varg28, ref object varg29, ref object varg30);
    }
}
