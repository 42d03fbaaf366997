using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Global interface
    /// </summary>
    public interface Global
    {
        object UnderlyingCOMObject { get; }

        int BuildKeyCode(WdKey Arg1, ref object Arg2, ref object Arg3, ref object Arg4);

        bool CheckSpelling(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);

        float CentimetersToPoints(float Centimeters);

        void ChangeFileOpenDirectory(string Path);

        string CleanString(string String);

        void DDEExecute(int Channel, string Command);

        int DDEInitiate(string App, string Topic);

        void DDEPoke(int Channel, string Item, string Data);

        string DDERequest(int Channel, string Item);

        void DDETerminate(int Channel);

        void DDETerminateAll();

        SpellingSuggestions GetSpellingSuggestions(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);

        void Help(ref object HelpType);

        float InchesToPoints(float Inches);

        string KeyString(int KeyCode, ref object KeyCode2);

        float LinesToPoints(float Lines);

        float MillimetersToPoints(float Millimeters);

        Window NewWindow();

        bool Repeat(ref object Times);

        float PicasToPoints(float Picas);

        float PixelsToPoints(float Pixels, ref object fVertical);

        float PointsToCentimeters(float Points);

        float PointsToInches(float Points);

        float PointsToLines(float Points);

        float PointsToMillimeters(float Points);

        float PointsToPicas(float Points);

        float PointsToPixels(float Points, ref object fVertical);

        bool get_IsObjectValid(object Object);

        KeyBinding get_FindKey(int KeyCode, ref object KeyCode2);

        KeysBoundTo get_KeysBoundTo(WdKeyCategory KeyCategory, string Command, ref object CommandParameter);

        Document ActiveDocument { get; }

        string ActivePrinter { get; set; }

        Window ActiveWindow { get; }

        AddIns AddIns { get; }

        Cog.AnswerWizard AnswerWizard { get; }

        Application Application { get; }

        Cog.Assistant Assistant { get; }

        AutoCaptions AutoCaptions { get; }

        AutoCorrect AutoCorrect { get; }

        AutoCorrect AutoCorrectEmail { get; }

        CaptionLabels CaptionLabels { get; }

        Cog.CommandBars CommandBars { get; }

        int Creator { get; }

        Dictionaries CustomDictionaries { get; }

        object CustomizationContext { get; set; }

        Dialogs Dialogs { get; }

        Documents Documents { get; }

        FileConverters FileConverters { get; }

        FontNames FontNames { get; }

        HangulHanjaConversionDictionaries HangulHanjaDictionaries { get; }

        KeyBindings KeyBindings { get; }

        FontNames LandscapeFontNames { get; }

        Cog.LanguageSettings LanguageSettings { get; }

        Languages Languages { get; }

        ListGalleries ListGalleries { get; }

        object MacroContainer { get; }

        string Name { get; }

        Template NormalTemplate { get; }

        Options Options { get; }

        object Parent { get; }

        FontNames PortraitFontNames { get; }

        bool PrintPreview { get; set; }

        RecentFiles RecentFiles { get; }

        Selection Selection { get; }

        bool ShowVisualBasicEditor { get; set; }

        string StatusBar { set; }

        System System { get; }

        Tasks Tasks { get; }

        Templates Templates { get; }

        Windows Windows { get; }

        object WordBasic { get; }
    }
}
