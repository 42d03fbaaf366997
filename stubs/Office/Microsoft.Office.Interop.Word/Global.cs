// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Global : global::Microsoft.Office.Interop.Word._Global
    {
        global::Microsoft.Office.Interop.Word.Document ActiveDocument { get; }
        string ActivePrinter { get; set; }
        global::Microsoft.Office.Interop.Word.Window ActiveWindow { get; }
        global::Microsoft.Office.Interop.Word.AddIns AddIns { get; }
        global::Microsoft.Office.Core.AnswerWizard AnswerWizard { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Core.Assistant Assistant { get; }
        global::Microsoft.Office.Interop.Word.AutoCaptions AutoCaptions { get; }
        global::Microsoft.Office.Interop.Word.AutoCorrect AutoCorrect { get; }
        global::Microsoft.Office.Interop.Word.AutoCorrect AutoCorrectEmail { get; }
        global::Microsoft.Office.Interop.Word.CaptionLabels CaptionLabels { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Dictionaries CustomDictionaries { get; }
        object CustomizationContext { get; set; }
        global::Microsoft.Office.Interop.Word.Dialogs Dialogs { get; }
        global::Microsoft.Office.Interop.Word.Documents Documents { get; }
        global::Microsoft.Office.Interop.Word.FileConverters FileConverters { get; }
        global::Microsoft.Office.Interop.Word.FontNames FontNames { get; }
        global::Microsoft.Office.Interop.Word.HangulHanjaConversionDictionaries HangulHanjaDictionaries { get; }
        global::Microsoft.Office.Interop.Word.KeyBindings KeyBindings { get; }
        global::Microsoft.Office.Interop.Word.FontNames LandscapeFontNames { get; }
        global::Microsoft.Office.Interop.Word.Languages Languages { get; }
        global::Microsoft.Office.Core.LanguageSettings LanguageSettings { get; }
        global::Microsoft.Office.Interop.Word.ListGalleries ListGalleries { get; }
        object MacroContainer { get; }
        string Name { get; }
        global::Microsoft.Office.Interop.Word.Template NormalTemplate { get; }
        global::Microsoft.Office.Interop.Word.Options Options { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.FontNames PortraitFontNames { get; }
        bool PrintPreview { get; set; }
        global::Microsoft.Office.Interop.Word.RecentFiles RecentFiles { get; }
        global::Microsoft.Office.Interop.Word.Selection Selection { get; }
        bool ShowVisualBasicEditor { get; set; }
        string StatusBar { set; }
        global::Microsoft.Office.Interop.Word.System System { get; }
        global::Microsoft.Office.Interop.Word.Tasks Tasks { get; }
        global::Microsoft.Office.Interop.Word.Templates Templates { get; }
        global::Microsoft.Office.Interop.Word.Windows Windows { get; }
        object WordBasic { get; }
        float CentimetersToPoints(float p1);
        void ChangeFileOpenDirectory(string p1);
        string CleanString(string p1);
        void DDEExecute(int p1, string p2);
        int DDEInitiate(string p1, string p2);
        void DDEPoke(int p1, string p2, string p3);
        string DDERequest(int p1, string p2);
        void DDETerminate(int p1);
        void DDETerminateAll();
        bool get_IsObjectValid(object p1);
        void Help(ref object HelpType);
        float InchesToPoints(float p1);
        float LinesToPoints(float p1);
        float MillimetersToPoints(float p1);
        global::Microsoft.Office.Interop.Word.Window NewWindow();
        float PicasToPoints(float p1);
        float PointsToCentimeters(float p1);
        float PointsToInches(float p1);
        float PointsToLines(float p1);
        float PointsToMillimeters(float p1);
        float PointsToPicas(float p1);
    }
}
