/*
 * Exposes a PowerPoint interop Presentation through the framework Presentation interface. Every
 * property and method forwards to the wrapped COM object. Strings, numbers and booleans pass
 * straight through, and enum values are cast between framework and interop enum types by numeric
 * value. Most object-valued members go through the matching wrapper class's Create method, so
 * callers receive framework wrappers, but Parent, Container and BuiltInDocumentProperties hand
 * back the raw COM object. Instances come only from the static Create methods, which share a
 * per-type registry with the constructor and finalizer.
 */
namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using PowerPoint = Prirevia.Office.Framework.PowerPoint;
  using Core = Prirevia.Office.Framework.Core;
  using PPT = Microsoft.Office.Interop.PowerPoint;
  using Framework = Prirevia.Office.Framework;



  public class Presentation : Framework.IWrapperObject, PowerPoint.Presentation
  {

    /// <summary>
    /// Looks for a wrapper registered under a WeakKey built from obj and constructs a new one only
    /// when Find returns null. The constructor does the registration itself, so nothing here adds
    /// to s_Instances.
    /// </summary>
    public static Presentation Create(PPT.Presentation obj)
    {
      Presentation wrapperObj = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        wrapperObj = s_Instances.Find(key);
        if (wrapperObj == null)
        {
          wrapperObj = new Presentation(obj, key);
        }
      }
      return wrapperObj;
    }
    /// <summary>
    /// Accepts either an interop Presentation, which is wrapped through the typed overload, or an
    /// object that is already this wrapper, which is returned as is. Null and any other type give
    /// null because the as-cast fails.
    /// </summary>
    public static Presentation Create(object obj)
    {
      if (!(obj is PPT.Presentation))
      {
        return obj as Presentation;
      }
      return Create(obj as PPT.Presentation);
    }
    /// <summary>
    /// The COM object that every member forwards to. It is set once in the constructor and never
    /// reassigned.
    /// </summary>
    private PPT.Presentation m_obj;
    private Presentation(PPT.Presentation obj, WeakKey key)
    {

      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<Presentation>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }
    /// <summary>
    /// Registry entry that pairs this wrapper with its key. The finalizer needs this same instance
    /// to remove the entry.
    /// </summary>
    private WeakWrapper<Presentation> m_WeakWrapper;

    /// <summary>
    /// Runs when the garbage collector finalizes the wrapper and removes its entry from the shared
    /// static registry.
    /// </summary>
    ~Presentation()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    /// <summary>
    /// Shared by all Presentation wrappers; other wrapper classes keep registries of their own
    /// type.
    /// </summary>
    private static WrapperDictionary<Presentation> s_Instances = new WrapperDictionary<Presentation>();
    public object UnderlyingCOMObject { get { return m_obj; } }

    /* Property Redirectors*/

    public PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); } }
    /// <summary>
    /// Returned unwrapped, unlike CustomDocumentProperties below, which goes through
    /// DocumentProperties.Create even though both are typed as object.
    /// </summary>
    public object BuiltInDocumentProperties { get { return m_obj.BuiltInDocumentProperties; } }
    public PowerPoint.ColorSchemes ColorSchemes { get { return Prirevia.Office.PowerPoint.ColorSchemes.Create(m_obj.ColorSchemes); } }
    public Core.CommandBars CommandBars { get { return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars); } }
    public object Container { get { return m_obj.Container; } }
    public object CustomDocumentProperties { get { return Prirevia.Office.Core.DocumentProperties.Create(m_obj.CustomDocumentProperties); } }
    public Core.MsoLanguageID DefaultLanguageID { get { return (Core.MsoLanguageID)m_obj.DefaultLanguageID; } set { m_obj.DefaultLanguageID = (Microsoft.Office.Core.MsoLanguageID)value; } }
    public PowerPoint.Shape DefaultShape { get { return Prirevia.Office.PowerPoint.Shape.Create(m_obj.DefaultShape); } }
    public PowerPoint.Designs Designs { get { return Prirevia.Office.PowerPoint.Designs.Create(m_obj.Designs); } }
    public Core.MsoTriState DisplayComments { get { return (Core.MsoTriState)m_obj.DisplayComments; } set { m_obj.DisplayComments = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.DocumentLibraryVersions DocumentLibraryVersions { get { return Prirevia.Office.Core.DocumentLibraryVersions.Create(m_obj.DocumentLibraryVersions); } }
    public Core.MsoTriState EnvelopeVisible { get { return (Core.MsoTriState)m_obj.EnvelopeVisible; } set { m_obj.EnvelopeVisible = (Microsoft.Office.Core.MsoTriState)value; } }
    public PowerPoint.ExtraColors ExtraColors { get { return Prirevia.Office.PowerPoint.ExtraColors.Create(m_obj.ExtraColors); } }
    public Core.MsoFarEastLineBreakLanguageID FarEastLineBreakLanguage { get { return (Core.MsoFarEastLineBreakLanguageID)m_obj.FarEastLineBreakLanguage; } set { m_obj.FarEastLineBreakLanguage = (Microsoft.Office.Core.MsoFarEastLineBreakLanguageID)value; } }
    public PowerPoint.PpFarEastLineBreakLevel FarEastLineBreakLevel { get { return (PowerPoint.PpFarEastLineBreakLevel)m_obj.FarEastLineBreakLevel; } set { m_obj.FarEastLineBreakLevel = (PPT.PpFarEastLineBreakLevel)value; } }
    public PowerPoint.Fonts Fonts { get { return Prirevia.Office.PowerPoint.Fonts.Create(m_obj.Fonts); } }
    public string FullName { get { return m_obj.FullName; } }
    public float GridDistance { get { return m_obj.GridDistance; } set { m_obj.GridDistance = value; } }
    public Core.HTMLProject HTMLProject { get { return Prirevia.Office.Core.HTMLProject.Create(m_obj.HTMLProject); } }
    /// <summary>
    /// HandoutMaster, NotesMaster, SlideMaster and TitleMaster all wrap through Master.Create, so a
    /// null master from the COM side comes back as null.
    /// </summary>
    public PowerPoint.Master HandoutMaster { get { return Master.Create(m_obj.HandoutMaster); } }
    public PowerPoint.PpRevisionInfo HasRevisionInfo { get { return (PowerPoint.PpRevisionInfo)m_obj.HasRevisionInfo; } }
    public Core.MsoTriState HasTitleMaster { get { return (Core.MsoTriState)m_obj.HasTitleMaster; } }
    public PowerPoint.PpDirection LayoutDirection { get { return (PowerPoint.PpDirection)m_obj.LayoutDirection; } set { m_obj.LayoutDirection = (PPT.PpDirection)value; } }
    public string Name { get { return m_obj.Name; } }
    public string NoLineBreakAfter { get { return m_obj.NoLineBreakAfter; } set { m_obj.NoLineBreakAfter = value; } }
    public string NoLineBreakBefore { get { return m_obj.NoLineBreakBefore; } set { m_obj.NoLineBreakBefore = value; } }
    public PowerPoint.Master NotesMaster { get { return Master.Create(m_obj.NotesMaster); } }
    public PowerPoint.PageSetup PageSetup { get { return Prirevia.Office.PowerPoint.PageSetup.Create(m_obj.PageSetup); } }
    /// <summary>
    /// Returned as the raw COM parent, so a caller that wants the framework interface has to pass
    /// it through the matching wrapper's Create.
    /// </summary>
    public object Parent { get { return m_obj.Parent; } }
    /// <summary>
    /// Forwarded unchanged in both directions; this wrapper keeps no copy of the value.
    /// </summary>
    public string Password { get { return m_obj.Password; } set { m_obj.Password = value; } }
    /// <summary>
    /// These four read-only values are changed together through SetPasswordEncryptionOptions, whose
    /// parameters carry the same names.
    /// </summary>
    public string PasswordEncryptionAlgorithm { get { return m_obj.PasswordEncryptionAlgorithm; } }
    public bool PasswordEncryptionFileProperties { get { return m_obj.PasswordEncryptionFileProperties; } }
    public int PasswordEncryptionKeyLength { get { return m_obj.PasswordEncryptionKeyLength; } }
    public string PasswordEncryptionProvider { get { return m_obj.PasswordEncryptionProvider; } }
    public string Path { get { return m_obj.Path; } }
    public Core.Permission Permission { get { return Prirevia.Office.Core.Permission.Create(m_obj.Permission); } }
    public PowerPoint.PrintOptions PrintOptions { get { return Prirevia.Office.PowerPoint.PrintOptions.Create(m_obj.PrintOptions); } }
    public PowerPoint.PublishObjects PublishObjects { get { return Prirevia.Office.PowerPoint.PublishObjects.Create(m_obj.PublishObjects); } }
    public Core.MsoTriState ReadOnly { get { return (Core.MsoTriState)m_obj.ReadOnly; } }
    public Core.MsoTriState RemovePersonalInformation { get { return (Core.MsoTriState)m_obj.RemovePersonalInformation; } set { m_obj.RemovePersonalInformation = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState Saved { get { return (Core.MsoTriState)m_obj.Saved; } set { m_obj.Saved = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.SharedWorkspace SharedWorkspace { get { return Prirevia.Office.Core.SharedWorkspace.Create(m_obj.SharedWorkspace); } }
    public Core.SignatureSet Signatures { get { return Prirevia.Office.Core.SignatureSet.Create(m_obj.Signatures); } }
    public PowerPoint.Master SlideMaster { get { return Master.Create(m_obj.SlideMaster); } }
    public PowerPoint.SlideShowSettings SlideShowSettings { get { return Prirevia.Office.PowerPoint.SlideShowSettings.Create(m_obj.SlideShowSettings); } }
    public PowerPoint.SlideShowWindow SlideShowWindow { get { return Prirevia.Office.PowerPoint.SlideShowWindow.Create(m_obj.SlideShowWindow); } }
    /// <summary>
    /// The result is not cached in this class, and each read calls Slides.Create again; whether
    /// repeated reads return the same wrapper depends on that method.
    /// </summary>
    public PowerPoint.Slides Slides { get { return Prirevia.Office.PowerPoint.Slides.Create(m_obj.Slides); } }
    public Core.MsoTriState SnapToGrid { get { return (Core.MsoTriState)m_obj.SnapToGrid; } set { m_obj.SnapToGrid = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.Sync Sync { get { return Prirevia.Office.Core.Sync.Create(m_obj.Sync); } }
    public PowerPoint.Tags Tags { get { return Prirevia.Office.PowerPoint.Tags.Create(m_obj.Tags); } }
    public string TemplateName { get { return m_obj.TemplateName; } }
    public PowerPoint.Master TitleMaster { get { return Master.Create(m_obj.TitleMaster); } }
    public Core.MsoTriState VBASigned { get { return (Core.MsoTriState)m_obj.VBASigned; } }
    public PowerPoint.WebOptions WebOptions { get { return Prirevia.Office.PowerPoint.WebOptions.Create(m_obj.WebOptions); } }
    public PowerPoint.DocumentWindows Windows { get { return Prirevia.Office.PowerPoint.DocumentWindows.Create(m_obj.Windows); } }
    public string WritePassword { get { return m_obj.WritePassword; } set { m_obj.WritePassword = value; } }

    /* Function Redirectors*/
    public void AddBaseline(string FileName) { ((PPT._Presentation)m_obj).AddBaseline(FileName); }
    /// <summary>
    /// Wraps the new master through Master.Create, the same path the master properties above use.
    /// </summary>
    public PowerPoint.Master AddTitleMaster() { return Master.Create(m_obj.AddTitleMaster()); }
    public void AddToFavorites() { m_obj.AddToFavorites(); }
    public void ApplyTemplate(string FileName) { m_obj.ApplyTemplate(FileName); }
    public bool CanCheckIn() { return m_obj.CanCheckIn(); }
    /// <summary>
    /// Called through the _Presentation interface, as are AddBaseline, Export, FollowHyperlink,
    /// PrintOut, ReplyWithChanges, SaveAs, SaveCopyAs, SendFaxOverInternet and SendForReview.
    /// Comments and MakePublic are passed on as untyped objects.
    /// </summary>
    public void CheckIn(bool SaveChanges, object Comments, object MakePublic) { ((PPT._Presentation)m_obj).CheckIn(SaveChanges, Comments, MakePublic); }
    /// <summary>
    /// Only forwards the call: m_obj is not cleared, and the registry entry is removed only by the
    /// finalizer.
    /// </summary>
    public void Close() { m_obj.Close(); }
    public void EndReview() { m_obj.EndReview(); }
    public void Export(string Path, string FilterName, int ScaleWidth, int ScaleHeight) { ((PPT._Presentation)m_obj).Export(Path, FilterName, ScaleWidth, ScaleHeight); }
    /// <summary>
    /// Method is the only enum parameter and is cast by value to the interop MsoExtraInfoMethod.
    /// </summary>
    public void FollowHyperlink(string Address, string SubAddress, bool NewWindow, bool AddHistory, string ExtraInfo, Core.MsoExtraInfoMethod Method, string HeaderInfo) { ((PPT._Presentation)m_obj).FollowHyperlink(Address, SubAddress, NewWindow, AddHistory, ExtraInfo, (Microsoft.Office.Core.MsoExtraInfoMethod)Method, HeaderInfo); }
    public void MakeIntoTemplate(Core.MsoTriState IsDesignTemplate) { m_obj.MakeIntoTemplate((Microsoft.Office.Core.MsoTriState)IsDesignTemplate); }
    public void Merge(string Path) { m_obj.Merge(Path); }
    public PowerPoint.DocumentWindow NewWindow() { return Prirevia.Office.PowerPoint.DocumentWindow.Create(m_obj.NewWindow()); }
    /// <summary>
    /// From, To and Copies reach PowerPoint without any check here, and Collate is cast by value to
    /// the interop tri-state.
    /// </summary>
    public void PrintOut(int From, int To, string PrintToFile, int Copies, Core.MsoTriState Collate) { ((PPT._Presentation)m_obj).PrintOut(From, To, PrintToFile, Copies, (Microsoft.Office.Core.MsoTriState)Collate); }
    public void ReloadAs(Core.MsoEncoding cp) { m_obj.ReloadAs((Microsoft.Office.Core.MsoEncoding)cp); }
    public void RemoveBaseline() { m_obj.RemoveBaseline(); }
    public void ReplyWithChanges(bool ShowMessage) { ((PPT._Presentation)m_obj).ReplyWithChanges(ShowMessage); }
    public void Save() { m_obj.Save(); }
    /// <summary>
    /// FileFormat and EmbedTrueTypeFonts are cast by numeric value, so the framework
    /// PpSaveAsFileType members must line up with the interop ones for the file to be written in
    /// the intended format.
    /// </summary>
    public void SaveAs(string FileName, PowerPoint.PpSaveAsFileType FileFormat, Core.MsoTriState EmbedTrueTypeFonts) { ((PPT._Presentation)m_obj).SaveAs(FileName, (PPT.PpSaveAsFileType)FileFormat, (Microsoft.Office.Core.MsoTriState)EmbedTrueTypeFonts); }
    public void SaveCopyAs(string FileName, PowerPoint.PpSaveAsFileType FileFormat, Core.MsoTriState EmbedTrueTypeFonts) { ((PPT._Presentation)m_obj).SaveCopyAs(FileName, (PPT.PpSaveAsFileType)FileFormat, (Microsoft.Office.Core.MsoTriState)EmbedTrueTypeFonts); }
    public void SendFaxOverInternet(string Recipients, string Subject, bool ShowMessage) { ((PPT._Presentation)m_obj).SendFaxOverInternet(Recipients, Subject, ShowMessage); }
    public void SendForReview(string Recipients, string Subject, bool ShowMessage, object IncludeAttachment) { ((PPT._Presentation)m_obj).SendForReview(Recipients, Subject, ShowMessage, IncludeAttachment); }
    /// <summary>
    /// All four options go in a single call, and the matching read-only properties above report
    /// them back.
    /// </summary>
    public void SetPasswordEncryptionOptions(string PasswordEncryptionProvider, string PasswordEncryptionAlgorithm, int PasswordEncryptionKeyLength, bool PasswordEncryptionFileProperties) { m_obj.SetPasswordEncryptionOptions(PasswordEncryptionProvider, PasswordEncryptionAlgorithm, PasswordEncryptionKeyLength, PasswordEncryptionFileProperties); }
    public void SetUndoText(string Text) { m_obj.SetUndoText(Text); }
    public void Unused() { m_obj.Unused(); }
    public void UpdateLinks() { m_obj.UpdateLinks(); }
    public void WebPagePreview() { m_obj.WebPagePreview(); }
    /// <summary>
    /// Forwards s unchanged to the interop member of the same name.
    /// </summary>
    public void sblt(string s) { m_obj.sblt(s); }
  }
}
