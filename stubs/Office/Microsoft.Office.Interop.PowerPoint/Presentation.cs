// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Declares, with no behaviour of its own, the presentation properties and methods the add-in
    /// can compile against. Office's interop Presentation is an empty COM coclass interface that
    /// takes all its members from _Presentation and the presentation events interface. This stub
    /// instead lists a subset of members directly on Presentation, adds no events interface, and
    /// carries no COM attributes, so nothing here can be created or bound through COM.
    /// </summary>
    public interface Presentation : global::Microsoft.Office.Interop.PowerPoint._Presentation
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        object BuiltInDocumentProperties { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorSchemes ColorSchemes { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        object Container { get; }
        global::Microsoft.Office.Core.DocumentProperties CustomDocumentProperties { get; }
        global::Microsoft.Office.Core.MsoLanguageID DefaultLanguageID { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Shape DefaultShape { get; }
        global::Microsoft.Office.Interop.PowerPoint.Designs Designs { get; }
        global::Microsoft.Office.Core.MsoTriState DisplayComments { get; set; }
        global::Microsoft.Office.Core.DocumentLibraryVersions DocumentLibraryVersions { get; }
        global::Microsoft.Office.Core.MsoTriState EnvelopeVisible { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.ExtraColors ExtraColors { get; }
        global::Microsoft.Office.Core.MsoFarEastLineBreakLanguageID FarEastLineBreakLanguage { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpFarEastLineBreakLevel FarEastLineBreakLevel { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Fonts Fonts { get; }
        string FullName { get; }
        float GridDistance { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Master HandoutMaster { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpRevisionInfo HasRevisionInfo { get; }
        global::Microsoft.Office.Core.MsoTriState HasTitleMaster { get; }
        global::Microsoft.Office.Core.HTMLProject HTMLProject { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpDirection LayoutDirection { get; set; }
        string Name { get; }
        string NoLineBreakAfter { get; set; }
        string NoLineBreakBefore { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Master NotesMaster { get; }
        global::Microsoft.Office.Interop.PowerPoint.PageSetup PageSetup { get; }
        object Parent { get; }
        string Password { get; set; }
        string PasswordEncryptionAlgorithm { get; }
        bool PasswordEncryptionFileProperties { get; }
        int PasswordEncryptionKeyLength { get; }
        string PasswordEncryptionProvider { get; }
        string Path { get; }
        global::Microsoft.Office.Core.Permission Permission { get; }
        global::Microsoft.Office.Interop.PowerPoint.PrintOptions PrintOptions { get; }
        global::Microsoft.Office.Interop.PowerPoint.PublishObjects PublishObjects { get; }
        global::Microsoft.Office.Core.MsoTriState ReadOnly { get; }
        global::Microsoft.Office.Core.MsoTriState RemovePersonalInformation { get; set; }
        global::Microsoft.Office.Core.MsoTriState Saved { get; set; }
        global::Microsoft.Office.Core.SharedWorkspace SharedWorkspace { get; }
        global::Microsoft.Office.Core.SignatureSet Signatures { get; }
        global::Microsoft.Office.Interop.PowerPoint.Master SlideMaster { get; }
        global::Microsoft.Office.Interop.PowerPoint.Slides Slides { get; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowSettings SlideShowSettings { get; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow SlideShowWindow { get; }
        global::Microsoft.Office.Core.MsoTriState SnapToGrid { get; set; }
        global::Microsoft.Office.Core.Sync Sync { get; }
        global::Microsoft.Office.Interop.PowerPoint.Tags Tags { get; }
        string TemplateName { get; }
        global::Microsoft.Office.Interop.PowerPoint.Master TitleMaster { get; }
        global::Microsoft.Office.Core.MsoTriState VBASigned { get; }
        global::Microsoft.Office.Interop.PowerPoint.WebOptions WebOptions { get; }
        global::Microsoft.Office.Interop.PowerPoint.DocumentWindows Windows { get; }
        string WritePassword { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Master AddTitleMaster();
        void AddToFavorites();
        void ApplyTemplate(string FileName);
        bool CanCheckIn();
        void Close();
        void EndReview();
        void MakeIntoTemplate(global::Microsoft.Office.Core.MsoTriState p1);
        void Merge(string Path);
        global::Microsoft.Office.Interop.PowerPoint.DocumentWindow NewWindow();
        void ReloadAs(global::Microsoft.Office.Core.MsoEncoding p1);
        void RemoveBaseline();
        void Save();
        void sblt(string s);
        void SetPasswordEncryptionOptions(string PasswordEncryptionProvider, string PasswordEncryptionAlgorithm, int PasswordEncryptionKeyLength, bool PasswordEncryptionFileProperties);
        void SetUndoText(string Text);
        void Unused();
        void UpdateLinks();
        void WebPagePreview();
    }
}
