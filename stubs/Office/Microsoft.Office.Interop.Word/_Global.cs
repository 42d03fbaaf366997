// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Word's _Global also has properties such as ActiveDocument and Documents; this stub declares
    /// only these methods.
    /// </summary>
    public interface _Global
    {
        int BuildKeyCode(global::Microsoft.Office.Interop.Word.WdKey p1, ref object Arg2, ref object Arg3, ref object Arg4);
        bool CheckSpelling(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        global::Microsoft.Office.Interop.Word.KeyBinding get_FindKey(int p1, ref object KeyCode2);
        global::Microsoft.Office.Interop.Word.KeysBoundTo get_KeysBoundTo(global::Microsoft.Office.Interop.Word.WdKeyCategory p1, string p2, ref object CommandParameter);
        global::Microsoft.Office.Interop.Word.SpellingSuggestions GetSpellingSuggestions(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        string KeyString(int p1, ref object KeyCode2);
        float PixelsToPoints(float p1, ref object fVertical);
        float PointsToPixels(float p1, ref object fVertical);
        bool Repeat(ref object Times);
    }
}
