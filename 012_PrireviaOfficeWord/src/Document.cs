/*
 * Wraps a native Word interop document behind the framework Word Document interface and keeps at
 * most one registered wrapper per lookup key in a static WrapperDictionary. Create builds a
 * WeakKey from the native object and reuses the wrapper already registered under it; only on a
 * miss does it construct a new one. The constructor adds that entry and the finalizer removes it.
 * Most members forward straight to the native document: returned Word objects are wrapped through
 * the matching wrapper's Create, incoming wrappers are unwrapped through UnderlyingCOMObject, and
 * enums are cast across by number. The Open and New events keep their own subscriber lists and
 * attach one native delegate each while subscribers remain.
 */
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;
using System;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Instances come only from the static Create methods, because the constructor is private.
    /// IWrapperObject is satisfied by UnderlyingCOMObject, which other code uses to turn this
    /// wrapper back into its interop document.
    /// </summary>
    public class Document : IWrapperObject, Framework.Word.Document
    {
        /// <summary>
        /// The native document that nearly every member calls. It is assigned once in the
        /// constructor and never reassigned, so a wrapper stays bound to the same native object for
        /// as long as it exists.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document m_obj;
        /// <summary>
        /// Shared by all Document wrappers. Create searches it by WeakKey, each constructor adds
        /// its own entry, and each finalizer removes that entry again. Because the field is static,
        /// a lookup from any caller can return a wrapper built earlier by another caller.
        /// </summary>
        private static WrapperDictionary<Document> s_Instances = new WrapperDictionary<Document>();
        /// <summary>
        /// The exact entry this instance added to s_Instances. The finalizer removes this same
        /// object, so it must not be replaced after construction.
        /// </summary>
        private WeakWrapper<Document> m_WeakWrapper;
        /// <summary>
        /// Returns the registered wrapper for a native document, or builds and registers one.
        /// Callers that look up the same document while its entry is present therefore get the same
        /// instance, including its Open and New subscriber lists.
        /// </summary>
        public static Document Create(Microsoft.Office.Interop.Word.Document obj)
        {
            Document result = null;
            // A null native document skips the lookup entirely and leaves result null, which is
            // returned as is.
            if (obj != null)
            {
                // The key built for the lookup is the same one passed to the constructor on a
                // miss, so the stored entry is made from exactly this key.
                WeakKey key = new WeakKey(obj);
                result = s_Instances.Find(key);
                // A miss happens, for example, the first time a document is seen or after a
                // previous wrapper's finalizer removed its entry. In either case a fresh wrapper
                // registers itself in its constructor.
                if (result == null)
                {
                    result = new Document(obj, key);
                }
            }
            return result;
        }

        /// <summary>
        /// Untyped entry point for values whose static type is Object.
        /// </summary>
        public static Document Create(Object obj)
        {
            // Only a native Word document goes to the typed overload. Any other input takes the
            // as-cast below: an existing Document wrapper comes back unchanged, any other object
            // yields null, and null also yields null, because null fails the is-test and null as
            // Document is null.
            if (!(obj is Microsoft.Office.Interop.Word.Document))
            {
                return obj as Document;
            }
            return Create(obj as Microsoft.Office.Interop.Word.Document);
        }

        /// <summary>
        /// Open subscribers in the order they were added. List.Add keeps duplicates and null
        /// values, so a handler added twice is called twice per event.
        /// </summary>
        private global::System.Collections.Generic.List<Framework.Word.OpenEventHandler> m_List_Open = new global::System.Collections.Generic.List<Framework.Word.OpenEventHandler>();
        /// <summary>
        /// The single native delegate attached to the Word document for Open. It is created on the
        /// first subscription and reset to null after unhooking, and the add accessor tests it to
        /// decide whether hooking is still needed.
        /// </summary>
        private Microsoft.Office.Interop.Word.DocumentEvents2_OpenEventHandler m_DG_Open;
        /// <summary>
        /// New subscribers, kept under the same rules as m_List_Open.
        /// </summary>
        private global::System.Collections.Generic.List<Framework.Word.NewEventHandler> m_List_New = new global::System.Collections.Generic.List<Framework.Word.NewEventHandler>();
        /// <summary>
        /// The single native delegate for New. It follows the same create-once and reset-on-unhook
        /// cycle as m_DG_Open.
        /// </summary>
        private Microsoft.Office.Interop.Word.DocumentEvents2_NewEventHandler m_DG_New;
        /// <summary>
        /// Receives the key Create already used for its lookup.
        /// </summary>
        private Document(Microsoft.Office.Interop.Word.Document obj, WeakKey key)
        {
            // m_obj is set before registration, so any wrapper that Find hands out already has its
            // native document.
            m_obj = obj;
            // Pairing the key with this instance lets a later Find map the key back to this
            // wrapper. The pair is also kept in the field, so the finalizer removes the same
            // entry.
            m_WeakWrapper = new WeakWrapper<Document>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector finalizes this wrapper, on the finalizer thread. It
        /// removes this wrapper's entry from the shared dictionary, so a later Create for the same
        /// native document constructs a new wrapper.
        /// </summary>
        ~Document()
        {
            s_Instances.Remove(m_WeakWrapper);
        }


        /// <summary>
        /// Returns the native document itself, typed as Object. The Background and PageSetup
        /// setters and the PrintOut methods below use the same member to unwrap other framework
        /// objects.
        /// </summary>
        public global::System.Object UnderlyingCOMObject { get { return m_obj; } }

        public void AcceptAllRevisions()
        {
            m_obj.AcceptAllRevisions();
        }

        public void AcceptAllRevisionsShown()
        {
            m_obj.AcceptAllRevisionsShown();
        }

        public void Activate()
        {
            m_obj.Activate();
        }

        /// <summary>
        /// String properties like this one are returned exactly as Word supplies them, with no
        /// conversion.
        /// </summary>
        public global::System.String ActiveTheme { get { return m_obj.ActiveTheme; } }

        public global::System.String ActiveThemeDisplayName { get { return m_obj.ActiveThemeDisplayName; } }

        /// <summary>
        /// Builds its result on every read by passing the native window to Window.Create, so
        /// callers get a framework Window, not the interop object. Nothing is cached here.
        /// </summary>
        public Prirevia.Office.Framework.Word.Window ActiveWindow { get { return Window.Create(m_obj.ActiveWindow); } }

        public void AddDocumentWorkspaceHeader(global::System.Boolean RichFormat, global::System.String Url, global::System.String Title, global::System.String Description, global::System.String ID)
        {
            m_obj.AddDocumentWorkspaceHeader(RichFormat, Url, Title, Description, ID);
        }

        public void AddToFavorites()
        {
            m_obj.AddToFavorites();
        }

        /// <summary>
        /// Inside this class the simple name Application resolves to this property, so the wrapper
        /// class has to be named with its full namespace. Bookmarks, Characters, Range and the
        /// other same-named wrappers below are qualified the same way.
        /// </summary>
        public Prirevia.Office.Framework.Word.Application Application { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }

        public void ApplyTheme(global::System.String Name)
        {
            m_obj.ApplyTheme(Name);
        }

        public void AutoFormat()
        {
            m_obj.AutoFormat();
        }

        public global::System.Boolean AutoFormatOverride
        {
            get { return m_obj.AutoFormatOverride; }
            set { m_obj.AutoFormatOverride = value; }
        }

        public global::System.Boolean AutoHyphenation
        {
            get { return m_obj.AutoHyphenation; }
            set { m_obj.AutoHyphenation = value; }
        }

        /// <summary>
        /// Calls through the _Document interface and passes the three optional arguments by
        /// reference, so Word can both read and write them. The native range that comes back is
        /// wrapped by Range.Create. As with other interop calls taking ref Object, an omitted
        /// optional argument is normally passed as System.Type.Missing.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range AutoSummarize(ref global::System.Object Length, ref global::System.Object Mode, ref global::System.Object UpdateProperties)
        {
            return Prirevia.Office.Word.Range.Create(((Microsoft.Office.Interop.Word._Document)m_obj).AutoSummarize(ref Length, ref Mode, ref UpdateProperties));

        }

        /// <summary>
        /// The getter wraps the native shape with Shape.Create on every read.
        /// </summary>
        public Prirevia.Office.Framework.Word.Shape Background
        {
            get { return Shape.Create(m_obj.Background); }
            // Unwraps the incoming framework shape and casts it to the interop Shape. If value
            // wraps some other native type, the cast throws InvalidCastException. If value is
            // null, a NullReferenceException is thrown before Word is reached.
            set { m_obj.Background = (Microsoft.Office.Interop.Word.Shape)value.UnderlyingCOMObject; }
        }

        public Prirevia.Office.Framework.Word.Bookmarks Bookmarks { get { return Prirevia.Office.Word.Bookmarks.Create(m_obj.Bookmarks); } }

        /// <summary>
        /// Hands back Word's native property collection, typed as Object and not wrapped.
        /// CustomDocumentProperties below behaves differently.
        /// </summary>
        public global::System.Object BuiltInDocumentProperties { get { return m_obj.BuiltInDocumentProperties; } }

        public global::System.Boolean CanCheckin()
        {
            return m_obj.CanCheckin();
        }

        public Prirevia.Office.Framework.Word.Characters Characters { get { return Prirevia.Office.Word.Characters.Create(m_obj.Characters); } }

        public void CheckConsistency()
        {
            m_obj.CheckConsistency();
        }

        public void CheckGrammar()
        {
            m_obj.CheckGrammar();
        }

        /// <summary>
        /// SaveChanges and MakePublic are plain booleans, while Comments goes by reference,
        /// matching the interop signature reached through _Document.
        /// </summary>
        public void CheckIn(global::System.Boolean SaveChanges, ref global::System.Object Comments, global::System.Boolean MakePublic)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).CheckIn(SaveChanges, ref Comments, MakePublic);
        }

        public void CheckNewSmartTags()
        {
            m_obj.CheckNewSmartTags();
        }

        public void CheckSpelling(ref global::System.Object CustomDictionary, ref global::System.Object IgnoreUppercase, ref global::System.Object AlwaysSuggest, ref global::System.Object CustomDictionary2, ref global::System.Object CustomDictionary3, ref global::System.Object CustomDictionary4, ref global::System.Object CustomDictionary5, ref global::System.Object CustomDictionary6, ref global::System.Object CustomDictionary7, ref global::System.Object CustomDictionary8, ref global::System.Object CustomDictionary9, ref global::System.Object CustomDictionary10)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).CheckSpelling(ref CustomDictionary, ref IgnoreUppercase, ref AlwaysSuggest, ref CustomDictionary2, ref CustomDictionary3, ref CustomDictionary4, ref CustomDictionary5, ref CustomDictionary6, ref CustomDictionary7, ref CustomDictionary8, ref CustomDictionary9, ref CustomDictionary10);
        }

        public Prirevia.Office.Framework.Word.XMLChildNodeSuggestions ChildNodeSuggestions { get { return XMLChildNodeSuggestions.Create(m_obj.ChildNodeSuggestions); } }

        /// <summary>
        /// The call goes through _Document because the interop Document interface also inherits a
        /// Close event from DocumentEvents2_Event, which makes a plain member access ambiguous. All
        /// three arguments are forwarded by reference unchanged.
        /// </summary>
        public void Close(ref global::System.Object SaveChanges, ref global::System.Object OriginalFormat, ref global::System.Object RouteDocument)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }

        public void ClosePrintPreview()
        {
            m_obj.ClosePrintPreview();
        }

        /// <summary>
        /// Read-only here. The settable variant of the same name with a leading underscore is
        /// further down.
        /// </summary>
        public global::System.String CodeName { get { return m_obj.CodeName; } }

        /// <summary>
        /// Wrappers from the shared Office Core layer, such as this CommandBars, come from
        /// Prirevia.Office.Core and are exposed through the Framework.Core interfaces.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBars CommandBars { get { return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars); } }

        public Prirevia.Office.Framework.Word.Comments Comments { get { return Prirevia.Office.Word.Comments.Create(m_obj.Comments); } }

        /// <summary>
        /// Compare, Compare2000 and Compare2002 each forward to their interop namesake, with
        /// argument lists of different length. This wrapper does not choose between them.
        /// </summary>
        public void Compare(global::System.String Name, ref global::System.Object AuthorName, ref global::System.Object CompareTarget, ref global::System.Object DetectFormatChanges, ref global::System.Object IgnoreAllComparisonWarnings, ref global::System.Object AddToRecentFiles, ref global::System.Object RemovePersonalInformation, ref global::System.Object RemoveDateAndTime)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).Compare(Name, ref AuthorName, ref CompareTarget, ref DetectFormatChanges, ref IgnoreAllComparisonWarnings, ref AddToRecentFiles, ref RemovePersonalInformation, ref RemoveDateAndTime);
        }

        public void Compare2000(global::System.String Name)
        {
            m_obj.Compare2000(Name);
        }

        public void Compare2002(global::System.String Name, ref global::System.Object AuthorName, ref global::System.Object CompareTarget, ref global::System.Object DetectFormatChanges, ref global::System.Object IgnoreAllComparisonWarnings, ref global::System.Object AddToRecentFiles)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).Compare2002(Name, ref AuthorName, ref CompareTarget, ref DetectFormatChanges, ref IgnoreAllComparisonWarnings, ref AddToRecentFiles);
        }

        /// <summary>
        /// Statistic is converted by a numeric enum cast, so each framework WdStatistic member must
        /// carry the same underlying number as its interop counterpart. For example, a framework
        /// value numbered 2 becomes whichever interop member is numbered 2. The Int32 count is
        /// returned from Word unchanged.
        /// </summary>
        public global::System.Int32 ComputeStatistics(Framework.Word.WdStatistic Statistic, ref global::System.Object IncludeFootnotesAndEndnotes)
        {
            return ((Microsoft.Office.Interop.Word._Document)m_obj).ComputeStatistics((Microsoft.Office.Interop.Word.WdStatistic)Statistic, ref IncludeFootnotesAndEndnotes);
        }

        public global::System.Int32 ConsecutiveHyphensLimit
        {
            get { return m_obj.ConsecutiveHyphensLimit; }
            set { m_obj.ConsecutiveHyphensLimit = value; }
        }

        /// <summary>
        /// Returned raw, typed as Object, with no wrapper applied. Parent below behaves the same
        /// way.
        /// </summary>
        public global::System.Object Container { get { return m_obj.Container; } }

        /// <summary>
        /// Asks Word for the whole-document range on every read and wraps it. Whether two reads
        /// share one Range wrapper depends on Range.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range Content { get { return Prirevia.Office.Word.Range.Create(m_obj.Content); } }

        public void ConvertNumbersToText(ref global::System.Object NumberType)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).ConvertNumbersToText(ref NumberType);
        }

        public void ConvertVietDoc(global::System.Int32 CodePageOrigin)
        {
            m_obj.ConvertVietDoc(CodePageOrigin);
        }

        public void CopyStylesFromTemplate(global::System.String Template)
        {
            m_obj.CopyStylesFromTemplate(Template);
        }

        /// <summary>
        /// Both optional arguments travel by reference through _Document, and the count is returned
        /// exactly as Word computes it.
        /// </summary>
        public global::System.Int32 CountNumberedItems(ref global::System.Object NumberType, ref global::System.Object Level)
        {
            return ((Microsoft.Office.Interop.Word._Document)m_obj).CountNumberedItems(ref NumberType, ref Level);
        }

        /// <summary>
        /// Three enum arguments, LetterStyle, LetterheadLocation and SalutationType, are cast
        /// numerically to their interop enums. The other typed values pass as they are, and the
        /// eight trailing optional arguments go by reference. The native result is wrapped with
        /// LetterContent.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.LetterContent CreateLetterContent(global::System.String DateFormat, global::System.Boolean IncludeHeaderFooter, global::System.String PageDesign, Framework.Word.WdLetterStyle LetterStyle, global::System.Boolean Letterhead, Framework.Word.WdLetterheadLocation LetterheadLocation, global::System.Single LetterheadSize, global::System.String RecipientName, global::System.String RecipientAddress, global::System.String Salutation, Framework.Word.WdSalutationType SalutationType, global::System.String RecipientReference, global::System.String MailingInstructions, global::System.String AttentionLine, global::System.String Subject, global::System.String CCList, global::System.String ReturnAddress, global::System.String SenderName, global::System.String Closing, global::System.String SenderCompany, global::System.String SenderJobTitle, global::System.String SenderInitials, global::System.Int32 EnclosureNumber, ref global::System.Object InfoBlock, ref global::System.Object RecipientCode, ref global::System.Object RecipientGender, ref global::System.Object ReturnAddressShortForm, ref global::System.Object SenderCity, ref global::System.Object SenderCode, ref global::System.Object SenderGender, ref global::System.Object SenderReference)
        {
            return LetterContent.Create(((Microsoft.Office.Interop.Word._Document)m_obj).CreateLetterContent(DateFormat, IncludeHeaderFooter, PageDesign, (Microsoft.Office.Interop.Word.WdLetterStyle)LetterStyle, Letterhead, (Microsoft.Office.Interop.Word.WdLetterheadLocation)LetterheadLocation, LetterheadSize, RecipientName, RecipientAddress, Salutation, (Microsoft.Office.Interop.Word.WdSalutationType)SalutationType, RecipientReference, MailingInstructions, AttentionLine, Subject, CCList, ReturnAddress, SenderName, Closing, SenderCompany, SenderJobTitle, SenderInitials, EnclosureNumber, ref InfoBlock, ref RecipientCode, ref RecipientGender, ref ReturnAddressShortForm, ref SenderCity, ref SenderCode, ref SenderGender, ref SenderReference));

        }

        public global::System.Int32 Creator { get { return m_obj.Creator; } }

        /// <summary>
        /// Wrapped with Core.DocumentProperties.Create, yet the declared type stays Object, so
        /// callers must cast to reach the wrapper's members.
        /// </summary>
        public global::System.Object CustomDocumentProperties { get { return Prirevia.Office.Core.DocumentProperties.Create(m_obj.CustomDocumentProperties); } }

        public void DataForm()
        {
            m_obj.DataForm();
        }

        public global::System.Single DefaultTabStop
        {
            get { return m_obj.DefaultTabStop; }
            set { m_obj.DefaultTabStop = value; }
        }

        /// <summary>
        /// Read-only and returned raw. It is changed through SetDefaultTableStyle further down.
        /// </summary>
        public global::System.Object DefaultTableStyle { get { return m_obj.DefaultTableStyle; } }

        public global::System.String DefaultTargetFrame
        {
            get { return m_obj.DefaultTargetFrame; }
            set { m_obj.DefaultTargetFrame = value; }
        }

        public void DeleteAllComments()
        {
            m_obj.DeleteAllComments();
        }

        public void DeleteAllCommentsShown()
        {
            m_obj.DeleteAllCommentsShown();
        }

        /// <summary>
        /// EditorID goes by reference through _Document.
        /// </summary>
        public void DeleteAllEditableRanges(ref global::System.Object EditorID)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).DeleteAllEditableRanges(ref EditorID);
        }

        public void DeleteAllInkAnnotations()
        {
            m_obj.DeleteAllInkAnnotations();
        }

        public void DetectLanguage()
        {
            m_obj.DetectLanguage();
        }

        public global::System.Boolean DisableFeatures
        {
            get { return m_obj.DisableFeatures; }
            set { m_obj.DisableFeatures = value; }
        }

        /// <summary>
        /// Both directions convert with a numeric cast between the framework and interop enums, so
        /// the two must agree value for value. A number with no named member still passes through
        /// the cast without an exception, and Word alone decides whether to accept it.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdDisableFeaturesIntroducedAfter DisableFeaturesIntroducedAfter
        {
            get { return (Framework.Word.WdDisableFeaturesIntroducedAfter)m_obj.DisableFeaturesIntroducedAfter; }
            set { m_obj.DisableFeaturesIntroducedAfter = (Microsoft.Office.Interop.Word.WdDisableFeaturesIntroducedAfter)value; }
        }

        public global::System.Boolean DoNotEmbedSystemFonts
        {
            get { return m_obj.DoNotEmbedSystemFonts; }
            set { m_obj.DoNotEmbedSystemFonts = value; }
        }

        /// <summary>
        /// Wraps the native collection through the Core layer's Create on every read.
        /// </summary>
        public Prirevia.Office.Framework.Core.DocumentLibraryVersions DocumentLibraryVersions { get { return Prirevia.Office.Core.DocumentLibraryVersions.Create(m_obj.DocumentLibraryVersions); } }

        /// <summary>
        /// Type and Option are cast numerically to their interop enums. Name passes as it is, and
        /// Format goes by reference.
        /// </summary>
        public void EditionOptions(Framework.Word.WdEditionType Type, Framework.Word.WdEditionOption Option, global::System.String Name, ref global::System.Object Format)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).EditionOptions((Microsoft.Office.Interop.Word.WdEditionType)Type, (Microsoft.Office.Interop.Word.WdEditionOption)Option, Name, ref Format);
        }

        /// <summary>
        /// Email, Envelope and the collection properties that follow all build a new wrapper
        /// request on each read, using the same pattern as ActiveWindow.
        /// </summary>
        public Prirevia.Office.Framework.Word.Email Email { get { return Prirevia.Office.Word.Email.Create(m_obj.Email); } }

        public global::System.Boolean EmbedLinguisticData
        {
            get { return m_obj.EmbedLinguisticData; }
            set { m_obj.EmbedLinguisticData = value; }
        }

        public global::System.Boolean EmbedSmartTags
        {
            get { return m_obj.EmbedSmartTags; }
            set { m_obj.EmbedSmartTags = value; }
        }

        public global::System.Boolean EmbedTrueTypeFonts
        {
            get { return m_obj.EmbedTrueTypeFonts; }
            set { m_obj.EmbedTrueTypeFonts = value; }
        }

        public void EndReview()
        {
            m_obj.EndReview();
        }

        public Prirevia.Office.Framework.Word.Endnotes Endnotes { get { return Prirevia.Office.Word.Endnotes.Create(m_obj.Endnotes); } }

        public global::System.Boolean EnforceStyle
        {
            get { return m_obj.EnforceStyle; }
            set { m_obj.EnforceStyle = value; }
        }

        public Prirevia.Office.Framework.Word.Envelope Envelope { get { return Prirevia.Office.Word.Envelope.Create(m_obj.Envelope); } }

        /// <summary>
        /// Like the other enum-valued properties, this one converts in both directions by numeric
        /// cast only.
        /// </summary>
        public Framework.Word.WdFarEastLineBreakLanguageID FarEastLineBreakLanguage
        {
            get { return (Framework.Word.WdFarEastLineBreakLanguageID)m_obj.FarEastLineBreakLanguage; }
            set { m_obj.FarEastLineBreakLanguage = (Microsoft.Office.Interop.Word.WdFarEastLineBreakLanguageID)value; }
        }

        public Framework.Word.WdFarEastLineBreakLevel FarEastLineBreakLevel
        {
            get { return (Framework.Word.WdFarEastLineBreakLevel)m_obj.FarEastLineBreakLevel; }
            set { m_obj.FarEastLineBreakLevel = (Microsoft.Office.Interop.Word.WdFarEastLineBreakLevel)value; }
        }

        public Prirevia.Office.Framework.Word.Fields Fields { get { return Prirevia.Office.Word.Fields.Create(m_obj.Fields); } }

        public void FitToPages()
        {
            m_obj.FitToPages();
        }

        /// <summary>
        /// All seven arguments are passed by reference through _Document, so values Word writes
        /// into them reach the caller's variables.
        /// </summary>
        public void FollowHyperlink(ref global::System.Object Address, ref global::System.Object SubAddress, ref global::System.Object NewWindow, ref global::System.Object AddHistory, ref global::System.Object ExtraInfo, ref global::System.Object Method, ref global::System.Object HeaderInfo)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).FollowHyperlink(ref Address, ref SubAddress, ref NewWindow, ref AddHistory, ref ExtraInfo, ref Method, ref HeaderInfo);
        }

        public Prirevia.Office.Framework.Word.Footnotes Footnotes { get { return Prirevia.Office.Word.Footnotes.Create(m_obj.Footnotes); } }

        public Prirevia.Office.Framework.Word.FormFields FormFields { get { return Prirevia.Office.Word.FormFields.Create(m_obj.FormFields); } }

        public global::System.Boolean FormattingShowClear
        {
            get { return m_obj.FormattingShowClear; }
            set { m_obj.FormattingShowClear = value; }
        }

        public Prirevia.Office.Framework.Word.WdShowFilter FormattingShowFilter
        {
            get { return (Framework.Word.WdShowFilter)m_obj.FormattingShowFilter; }
            set { m_obj.FormattingShowFilter = (Microsoft.Office.Interop.Word.WdShowFilter)value; }
        }

        public global::System.Boolean FormattingShowFont
        {
            get { return m_obj.FormattingShowFont; }
            set { m_obj.FormattingShowFont = value; }
        }

        public global::System.Boolean FormattingShowNumbering
        {
            get { return m_obj.FormattingShowNumbering; }
            set { m_obj.FormattingShowNumbering = value; }
        }

        public global::System.Boolean FormattingShowParagraph
        {
            get { return m_obj.FormattingShowParagraph; }
            set { m_obj.FormattingShowParagraph = value; }
        }

        /// <summary>
        /// Read-only here. ToggleFormsDesign further down is how this wrapper changes the state it
        /// reports.
        /// </summary>
        public global::System.Boolean FormsDesign { get { return m_obj.FormsDesign; } }

        public void ForwardMailer()
        {
            m_obj.ForwardMailer();
        }

        public Prirevia.Office.Framework.Word.Frames Frames { get { return Prirevia.Office.Word.Frames.Create(m_obj.Frames); } }

        public Prirevia.Office.Framework.Word.Frameset Frameset { get { return Prirevia.Office.Word.Frameset.Create(m_obj.Frameset); } }

        public global::System.String FullName { get { return m_obj.FullName; } }

        /// <summary>
        /// Goes straight to m_obj without the _Document cast used by most ref-taking calls. Word's
        /// result is returned as a raw Object.
        /// </summary>
        public global::System.Object GetCrossReferenceItems(ref global::System.Object ReferenceType)
        {
            return m_obj.GetCrossReferenceItems(ref ReferenceType);
        }

        /// <summary>
        /// Wraps the native result with LetterContent.Create. SetLetterContent, by contrast, takes
        /// an untyped Object by reference.
        /// </summary>
        public Prirevia.Office.Framework.Word.LetterContent GetLetterContent()
        {
            return LetterContent.Create(m_obj.GetLetterContent());
        }

        /// <summary>
        /// All four navigation arguments are passed by reference, and the native range Word returns
        /// is wrapped with Range.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range GoTo(ref global::System.Object What, ref global::System.Object Which, ref global::System.Object Count, ref global::System.Object Name)
        {
            return Prirevia.Office.Word.Range.Create(((Microsoft.Office.Interop.Word._Document)m_obj).GoTo(ref What, ref Which, ref Count, ref Name));
        }

        public global::System.Boolean GrammarChecked
        {
            get { return m_obj.GrammarChecked; }
            set { m_obj.GrammarChecked = value; }
        }

        /// <summary>
        /// GrammaticalErrors and SpellingErrors both wrap their native collections with
        /// ProofreadingErrors.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.ProofreadingErrors GrammaticalErrors { get { return ProofreadingErrors.Create(m_obj.GrammaticalErrors); } }

        public global::System.Single GridDistanceHorizontal
        {
            get { return m_obj.GridDistanceHorizontal; }
            set { m_obj.GridDistanceHorizontal = value; }
        }

        public global::System.Single GridDistanceVertical
        {
            get { return m_obj.GridDistanceVertical; }
            set { m_obj.GridDistanceVertical = value; }
        }

        public global::System.Boolean GridOriginFromMargin
        {
            get { return m_obj.GridOriginFromMargin; }
            set { m_obj.GridOriginFromMargin = value; }
        }

        public global::System.Single GridOriginHorizontal
        {
            get { return m_obj.GridOriginHorizontal; }
            set { m_obj.GridOriginHorizontal = value; }
        }

        public global::System.Single GridOriginVertical
        {
            get { return m_obj.GridOriginVertical; }
            set { m_obj.GridOriginVertical = value; }
        }

        public global::System.Int32 GridSpaceBetweenHorizontalLines
        {
            get { return m_obj.GridSpaceBetweenHorizontalLines; }
            set { m_obj.GridSpaceBetweenHorizontalLines = value; }
        }

        public global::System.Int32 GridSpaceBetweenVerticalLines
        {
            get { return m_obj.GridSpaceBetweenVerticalLines; }
            set { m_obj.GridSpaceBetweenVerticalLines = value; }
        }

        public Prirevia.Office.Framework.Word.HTMLDivisions HTMLDivisions { get { return Prirevia.Office.Word.HTMLDivisions.Create(m_obj.HTMLDivisions); } }

        public Prirevia.Office.Framework.Core.HTMLProject HTMLProject { get { return Prirevia.Office.Core.HTMLProject.Create(m_obj.HTMLProject); } }

        public global::System.Boolean HasMailer
        {
            get { return m_obj.HasMailer; }
            set { m_obj.HasMailer = value; }
        }

        public global::System.Boolean HasPassword { get { return m_obj.HasPassword; } }

        public global::System.Boolean HasRoutingSlip
        {
            get { return m_obj.HasRoutingSlip; }
            set { m_obj.HasRoutingSlip = value; }
        }

        public Prirevia.Office.Framework.Word.Hyperlinks Hyperlinks { get { return Prirevia.Office.Word.Hyperlinks.Create(m_obj.Hyperlinks); } }

        public global::System.Boolean HyphenateCaps
        {
            get { return m_obj.HyphenateCaps; }
            set { m_obj.HyphenateCaps = value; }
        }

        public global::System.Int32 HyphenationZone
        {
            get { return m_obj.HyphenationZone; }
            set { m_obj.HyphenationZone = value; }
        }

        public Prirevia.Office.Framework.Word.Indexes Indexes { get { return Prirevia.Office.Word.Indexes.Create(m_obj.Indexes); } }

        public Prirevia.Office.Framework.Word.InlineShapes InlineShapes { get { return Prirevia.Office.Word.InlineShapes.Create(m_obj.InlineShapes); } }

        public global::System.Boolean IsMasterDocument { get { return m_obj.IsMasterDocument; } }

        public global::System.Boolean IsSubdocument { get { return m_obj.IsSubdocument; } }

        public Prirevia.Office.Framework.Word.WdJustificationMode JustificationMode
        {
            get { return (Framework.Word.WdJustificationMode)m_obj.JustificationMode; }
            set { m_obj.JustificationMode = (Microsoft.Office.Interop.Word.WdJustificationMode)value; }
        }

        public global::System.Boolean KerningByAlgorithm
        {
            get { return m_obj.KerningByAlgorithm; }
            set { m_obj.KerningByAlgorithm = value; }
        }

        public Prirevia.Office.Framework.Word.WdDocumentKind Kind
        {
            get { return (Framework.Word.WdDocumentKind)m_obj.Kind; }
            set { m_obj.Kind = (Microsoft.Office.Interop.Word.WdDocumentKind)value; }
        }

        public global::System.Boolean LanguageDetected
        {
            get { return m_obj.LanguageDetected; }
            set { m_obj.LanguageDetected = value; }
        }

        public Prirevia.Office.Framework.Word.ListParagraphs ListParagraphs { get { return Prirevia.Office.Word.ListParagraphs.Create(m_obj.ListParagraphs); } }

        public Prirevia.Office.Framework.Word.ListTemplates ListTemplates { get { return Prirevia.Office.Word.ListTemplates.Create(m_obj.ListTemplates); } }

        public Prirevia.Office.Framework.Word.Lists Lists { get { return Prirevia.Office.Word.Lists.Create(m_obj.Lists); } }

        /// <summary>
        /// Another Core-layer wrapper, built from the native envelope on each read.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoEnvelope MailEnvelope { get { return Prirevia.Office.Core.MsoEnvelope.Create(m_obj.MailEnvelope); } }

        public Prirevia.Office.Framework.Word.MailMerge MailMerge { get { return Prirevia.Office.Word.MailMerge.Create(m_obj.MailMerge); } }

        public void MakeCompatibilityDefault()
        {
            m_obj.MakeCompatibilityDefault();
        }

        public void ManualHyphenation()
        {
            m_obj.ManualHyphenation();
        }

        public void Merge(global::System.String FileName, ref global::System.Object MergeTarget, ref global::System.Object DetectFormatChanges, ref global::System.Object UseFormattingFrom, ref global::System.Object AddToRecentFiles)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).Merge(FileName, ref MergeTarget, ref DetectFormatChanges, ref UseFormattingFrom, ref AddToRecentFiles);
        }

        public void Merge2000(global::System.String FileName)
        {
            m_obj.Merge2000(FileName);
        }

        public global::System.String Name { get { return m_obj.Name; } }

        public global::System.String NoLineBreakAfter
        {
            get { return m_obj.NoLineBreakAfter; }
            set { m_obj.NoLineBreakAfter = value; }
        }

        public global::System.String NoLineBreakBefore
        {
            get { return m_obj.NoLineBreakBefore; }
            set { m_obj.NoLineBreakBefore = value; }
        }

        /// <summary>
        /// Read-only. The Core MsoEncoding value is cast numerically into the framework enum.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoEncoding OpenEncoding { get { return (Framework.Core.MsoEncoding)m_obj.OpenEncoding; } }

        public global::System.Boolean OptimizeForWord97
        {
            get { return m_obj.OptimizeForWord97; }
            set { m_obj.OptimizeForWord97 = value; }
        }

        public Prirevia.Office.Framework.Word.PageSetup PageSetup
        {
            get { return Prirevia.Office.Word.PageSetup.Create(m_obj.PageSetup); }
            // Uses the same unwrap-and-cast as the Background setter. The value must wrap a native
            // PageSetup, and null throws before Word is called.
            set { m_obj.PageSetup = (Microsoft.Office.Interop.Word.PageSetup)value.UnderlyingCOMObject; }
        }

        public Prirevia.Office.Framework.Word.Paragraphs Paragraphs { get { return Prirevia.Office.Word.Paragraphs.Create(m_obj.Paragraphs); } }

        /// <summary>
        /// Returned raw, typed as Object, so callers receive whatever interop object Word reports.
        /// </summary>
        public global::System.Object Parent { get { return m_obj.Parent; } }

        /// <summary>
        /// Write-only: there is no getter, so a value can be given to Word but cannot be read back
        /// through this wrapper. WritePassword below works the same way.
        /// </summary>
        public global::System.String Password
        {
            set { m_obj.Password = value; }
        }

        /// <summary>
        /// This and the next three PasswordEncryption properties are read-only here.
        /// SetPasswordEncryptionOptions takes parameters with the same four names.
        /// </summary>
        public global::System.String PasswordEncryptionAlgorithm { get { return m_obj.PasswordEncryptionAlgorithm; } }

        public global::System.Boolean PasswordEncryptionFileProperties { get { return m_obj.PasswordEncryptionFileProperties; } }

        public global::System.Int32 PasswordEncryptionKeyLength { get { return m_obj.PasswordEncryptionKeyLength; } }

        public global::System.String PasswordEncryptionProvider { get { return m_obj.PasswordEncryptionProvider; } }

        public global::System.String Path { get { return m_obj.Path; } }

        public Prirevia.Office.Framework.Core.Permission Permission { get { return Prirevia.Office.Core.Permission.Create(m_obj.Permission); } }

        public void Post()
        {
            m_obj.Post();
        }

        public void PresentIt()
        {
            m_obj.PresentIt();
        }

        public global::System.Boolean PrintFormsData
        {
            get { return m_obj.PrintFormsData; }
            set { m_obj.PrintFormsData = value; }
        }

        public global::System.Boolean PrintFractionalWidths
        {
            get { return m_obj.PrintFractionalWidths; }
            set { m_obj.PrintFractionalWidths = value; }
        }

        /// <summary>
        /// Range arrives as a framework wrapper and is unwrapped into the local rangeObj, which
        /// Word receives by reference. Anything Word writes there stays in rangeObj, while every
        /// other ref argument flows back to the caller. A null Range throws NullReferenceException
        /// at the unwrap, before Word is called.
        /// </summary>
        public void PrintOut(ref global::System.Object Background, ref global::System.Object Append, ref Framework.Word.Range Range, ref global::System.Object OutputFileName, ref global::System.Object From, ref global::System.Object To, ref global::System.Object Item, ref global::System.Object Copies, ref global::System.Object Pages, ref global::System.Object PageType, ref global::System.Object PrintToFile, ref global::System.Object Collate, ref global::System.Object ActivePrinterMacGX, ref global::System.Object ManualDuplexPrint, ref global::System.Object PrintZoomColumn, ref global::System.Object PrintZoomRow, ref global::System.Object PrintZoomPaperWidth, ref global::System.Object PrintZoomPaperHeight)
        {
            global::System.Object rangeObj = Range.UnderlyingCOMObject;
            ((Microsoft.Office.Interop.Word._Document)m_obj).PrintOut(ref Background, ref Append, ref rangeObj, ref OutputFileName, ref From, ref To, ref Item, ref Copies, ref Pages, ref PageType, ref PrintToFile, ref Collate, ref ActivePrinterMacGX, ref ManualDuplexPrint, ref PrintZoomColumn, ref PrintZoomRow, ref PrintZoomPaperWidth, ref PrintZoomPaperHeight);


        }

        /// <summary>
        /// Uses the same Range unwrapping as PrintOut, with the same eighteen arguments, but calls
        /// the interop PrintOut2000.
        /// </summary>
        public void PrintOut2000(ref global::System.Object Background, ref global::System.Object Append, ref Framework.Word.Range Range, ref global::System.Object OutputFileName, ref global::System.Object From, ref global::System.Object To, ref global::System.Object Item, ref global::System.Object Copies, ref global::System.Object Pages, ref global::System.Object PageType, ref global::System.Object PrintToFile, ref global::System.Object Collate, ref global::System.Object ActivePrinterMacGX, ref global::System.Object ManualDuplexPrint, ref global::System.Object PrintZoomColumn, ref global::System.Object PrintZoomRow, ref global::System.Object PrintZoomPaperWidth, ref global::System.Object PrintZoomPaperHeight)
        {
            global::System.Object rangeObj = Range.UnderlyingCOMObject;
            ((Microsoft.Office.Interop.Word._Document)m_obj).PrintOut2000(ref Background, ref Append, ref rangeObj, ref OutputFileName, ref From, ref To, ref Item, ref Copies, ref Pages, ref PageType, ref PrintToFile, ref Collate, ref ActivePrinterMacGX, ref ManualDuplexPrint, ref PrintZoomColumn, ref PrintZoomRow, ref PrintZoomPaperWidth, ref PrintZoomPaperHeight);


        }

        /// <summary>
        /// Uses the same Range unwrapping, with only the first fourteen arguments of PrintOut and
        /// no print-zoom values.
        /// </summary>
        public void PrintOutOld(ref global::System.Object Background, ref global::System.Object Append, ref Framework.Word.Range Range, ref global::System.Object OutputFileName, ref global::System.Object From, ref global::System.Object To, ref global::System.Object Item, ref global::System.Object Copies, ref global::System.Object Pages, ref global::System.Object PageType, ref global::System.Object PrintToFile, ref global::System.Object Collate, ref global::System.Object ActivePrinterMacGX, ref global::System.Object ManualDuplexPrint)
        {
            global::System.Object rangeObj = Range.UnderlyingCOMObject;
            ((Microsoft.Office.Interop.Word._Document)m_obj).PrintOutOld(ref Background, ref Append, ref rangeObj, ref OutputFileName, ref From, ref To, ref Item, ref Copies, ref Pages, ref PageType, ref PrintToFile, ref Collate, ref ActivePrinterMacGX, ref ManualDuplexPrint);


        }

        public global::System.Boolean PrintPostScriptOverText
        {
            get { return m_obj.PrintPostScriptOverText; }
            set { m_obj.PrintPostScriptOverText = value; }
        }

        public void PrintPreview()
        {
            m_obj.PrintPreview();
        }

        public global::System.Boolean PrintRevisions
        {
            get { return m_obj.PrintRevisions; }
            set { m_obj.PrintRevisions = value; }
        }

        /// <summary>
        /// Type is cast numerically to the interop WdProtectionType, and Password and the other
        /// options travel by reference. Protect2002 below is the shorter interop variant without
        /// UseIRM and EnforceStyleLock.
        /// </summary>
        public void Protect(Framework.Word.WdProtectionType Type, ref global::System.Object NoReset, ref global::System.Object Password, ref global::System.Object UseIRM, ref global::System.Object EnforceStyleLock)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).Protect((Microsoft.Office.Interop.Word.WdProtectionType)Type, ref NoReset, ref Password, ref UseIRM, ref EnforceStyleLock);
        }

        public void Protect2002(Framework.Word.WdProtectionType Type, ref global::System.Object NoReset, ref global::System.Object Password)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).Protect2002((Microsoft.Office.Interop.Word.WdProtectionType)Type, ref NoReset, ref Password);
        }

        /// <summary>
        /// Read-only. It casts Word's current protection type back into the framework enum, using
        /// the same numeric mapping Protect relies on.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdProtectionType ProtectionType { get { return (Framework.Word.WdProtectionType)m_obj.ProtectionType; } }

        /// <summary>
        /// Start and End go by reference through _Document, and the returned native range is
        /// wrapped. Because this method is named Range, any reference to the Range wrapper class
        /// inside this type has to be fully qualified.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range Range(ref global::System.Object Start, ref global::System.Object End)
        {
            return Prirevia.Office.Word.Range.Create(((Microsoft.Office.Interop.Word._Document)m_obj).Range(ref Start, ref End));
        }

        public global::System.Boolean ReadOnly { get { return m_obj.ReadOnly; } }

        public global::System.Boolean ReadOnlyRecommended
        {
            get { return m_obj.ReadOnlyRecommended; }
            set { m_obj.ReadOnlyRecommended = value; }
        }

        public Prirevia.Office.Framework.Word.ReadabilityStatistics ReadabilityStatistics { get { return Prirevia.Office.Word.ReadabilityStatistics.Create(m_obj.ReadabilityStatistics); } }

        public global::System.Int32 ReadingLayoutSizeX
        {
            get { return m_obj.ReadingLayoutSizeX; }
            set { m_obj.ReadingLayoutSizeX = value; }
        }

        public global::System.Int32 ReadingLayoutSizeY
        {
            get { return m_obj.ReadingLayoutSizeY; }
            set { m_obj.ReadingLayoutSizeY = value; }
        }

        public global::System.Boolean ReadingModeLayoutFrozen
        {
            get { return m_obj.ReadingModeLayoutFrozen; }
            set { m_obj.ReadingModeLayoutFrozen = value; }
        }

        public void RecheckSmartTags()
        {
            m_obj.RecheckSmartTags();
        }

        /// <summary>
        /// Times goes by reference, and Word's boolean result is returned unchanged. Undo further
        /// down follows the same pattern.
        /// </summary>
        public global::System.Boolean Redo(ref global::System.Object Times)
        {
            return ((Microsoft.Office.Interop.Word._Document)m_obj).Redo(ref Times);
        }

        public void RejectAllRevisions()
        {
            m_obj.RejectAllRevisions();
        }

        public void RejectAllRevisionsShown()
        {
            m_obj.RejectAllRevisionsShown();
        }

        public void Reload()
        {
            m_obj.Reload();
        }

        /// <summary>
        /// Converts the framework Core encoding into Microsoft.Office.Core.MsoEncoding by numeric
        /// cast. SaveEncoding and TextEncoding convert the same way in both directions.
        /// </summary>
        public void ReloadAs(Framework.Core.MsoEncoding Encoding)
        {
            m_obj.ReloadAs((Microsoft.Office.Core.MsoEncoding)Encoding);
        }

        public global::System.Boolean RemoveDateAndTime
        {
            get { return m_obj.RemoveDateAndTime; }
            set { m_obj.RemoveDateAndTime = value; }
        }

        public void RemoveDocumentWorkspaceHeader(global::System.String ID)
        {
            m_obj.RemoveDocumentWorkspaceHeader(ID);
        }

        public void RemoveLockedStyles()
        {
            m_obj.RemoveLockedStyles();
        }

        /// <summary>
        /// NumberType goes by reference through _Document, as it does for ConvertNumbersToText.
        /// </summary>
        public void RemoveNumbers(ref global::System.Object NumberType)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).RemoveNumbers(ref NumberType);
        }

        public global::System.Boolean RemovePersonalInformation
        {
            get { return m_obj.RemovePersonalInformation; }
            set { m_obj.RemovePersonalInformation = value; }
        }

        public void RemoveSmartTags()
        {
            m_obj.RemoveSmartTags();
        }

        public void RemoveTheme()
        {
            m_obj.RemoveTheme();
        }

        public void Repaginate()
        {
            m_obj.Repaginate();
        }

        public void Reply()
        {
            m_obj.Reply();
        }

        public void ReplyAll()
        {
            m_obj.ReplyAll();
        }

        public void ReplyWithChanges(ref global::System.Object ShowMessage)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).ReplyWithChanges(ref ShowMessage);
        }

        public void ResetFormFields()
        {
            m_obj.ResetFormFields();
        }

        public Prirevia.Office.Framework.Word.Revisions Revisions { get { return Prirevia.Office.Word.Revisions.Create(m_obj.Revisions); } }

        public void Route()
        {
            m_obj.Route();
        }

        public global::System.Boolean Routed { get { return m_obj.Routed; } }

        public Prirevia.Office.Framework.Word.RoutingSlip RoutingSlip { get { return Prirevia.Office.Word.RoutingSlip.Create(m_obj.RoutingSlip); } }

        /// <summary>
        /// Which is cast numerically to the interop WdAutoMacros before the call.
        /// </summary>
        public void RunAutoMacro(Framework.Word.WdAutoMacros Which)
        {
            m_obj.RunAutoMacro((Microsoft.Office.Interop.Word.WdAutoMacros)Which);
        }

        /// <summary>
        /// Inside this method the parameter named LetterContent hides the LetterContent wrapper
        /// class. Both arguments are forwarded by reference through _Document.
        /// </summary>
        public void RunLetterWizard(ref global::System.Object LetterContent, ref global::System.Object WizardMode)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).RunLetterWizard(ref LetterContent, ref WizardMode);
        }

        public void Save()
        {
            m_obj.Save();
        }

        /// <summary>
        /// All sixteen arguments, from FileName to AddBiDiMarks, are passed by reference through
        /// _Document.
        /// </summary>
        public void SaveAs(ref global::System.Object FileName, ref global::System.Object FileFormat, ref global::System.Object LockComments, ref global::System.Object Password, ref global::System.Object AddToRecentFiles, ref global::System.Object WritePassword, ref global::System.Object ReadOnlyRecommended, ref global::System.Object EmbedTrueTypeFonts, ref global::System.Object SaveNativePictureFormat, ref global::System.Object SaveFormsData, ref global::System.Object SaveAsAOCELetter, ref global::System.Object Encoding, ref global::System.Object InsertLineBreaks, ref global::System.Object AllowSubstitutions, ref global::System.Object LineEnding, ref global::System.Object AddBiDiMarks)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SaveAs(ref FileName, ref FileFormat, ref LockComments, ref Password, ref AddToRecentFiles, ref WritePassword, ref ReadOnlyRecommended, ref EmbedTrueTypeFonts, ref SaveNativePictureFormat, ref SaveFormsData, ref SaveAsAOCELetter, ref Encoding, ref InsertLineBreaks, ref AllowSubstitutions, ref LineEnding, ref AddBiDiMarks);
        }

        /// <summary>
        /// Takes the first eleven arguments of SaveAs, ending at SaveAsAOCELetter, and calls the
        /// interop SaveAs2000.
        /// </summary>
        public void SaveAs2000(ref global::System.Object FileName, ref global::System.Object FileFormat, ref global::System.Object LockComments, ref global::System.Object Password, ref global::System.Object AddToRecentFiles, ref global::System.Object WritePassword, ref global::System.Object ReadOnlyRecommended, ref global::System.Object EmbedTrueTypeFonts, ref global::System.Object SaveNativePictureFormat, ref global::System.Object SaveFormsData, ref global::System.Object SaveAsAOCELetter)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SaveAs2000(ref FileName, ref FileFormat, ref LockComments, ref Password, ref AddToRecentFiles, ref WritePassword, ref ReadOnlyRecommended, ref EmbedTrueTypeFonts, ref SaveNativePictureFormat, ref SaveFormsData, ref SaveAsAOCELetter);
        }

        public Prirevia.Office.Framework.Core.MsoEncoding SaveEncoding
        {
            get { return (Framework.Core.MsoEncoding)m_obj.SaveEncoding; }
            set { m_obj.SaveEncoding = (Microsoft.Office.Core.MsoEncoding)value; }
        }

        public global::System.Int32 SaveFormat { get { return m_obj.SaveFormat; } }

        public global::System.Boolean SaveFormsData
        {
            get { return m_obj.SaveFormsData; }
            set { m_obj.SaveFormsData = value; }
        }

        public global::System.Boolean SaveSubsetFonts
        {
            get { return m_obj.SaveSubsetFonts; }
            set { m_obj.SaveSubsetFonts = value; }
        }

        /// <summary>
        /// Readable and writable, so callers can both check and overwrite Word's saved flag.
        /// </summary>
        public global::System.Boolean Saved
        {
            get { return m_obj.Saved; }
            set { m_obj.Saved = value; }
        }

        public Prirevia.Office.Framework.Core.Scripts Scripts { get { return Prirevia.Office.Core.Scripts.Create(m_obj.Scripts); } }

        public Prirevia.Office.Framework.Word.Sections Sections { get { return Prirevia.Office.Word.Sections.Create(m_obj.Sections); } }

        public void Select()
        {
            m_obj.Select();
        }

        public void SelectAllEditableRanges(ref global::System.Object EditorID)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SelectAllEditableRanges(ref EditorID);
        }

        /// <summary>
        /// XPath, PrefixMapping and the skip flag pass by value, and the native node list is
        /// wrapped with XMLNodes.Create. SelectSingleNode below wraps a single node with
        /// XMLNode.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.XMLNodes SelectNodes(global::System.String XPath, global::System.String PrefixMapping, global::System.Boolean FastSearchSkippingTextNodes)
        {
            return Prirevia.Office.Word.XMLNodes.Create(((Microsoft.Office.Interop.Word._Document)m_obj).SelectNodes(XPath, PrefixMapping, FastSearchSkippingTextNodes));
        }

        public Prirevia.Office.Framework.Word.XMLNode SelectSingleNode(global::System.String XPath, global::System.String PrefixMapping, global::System.Boolean FastSearchSkippingTextNodes)
        {
            return XMLNode.Create(((Microsoft.Office.Interop.Word._Document)m_obj).SelectSingleNode(XPath, PrefixMapping, FastSearchSkippingTextNodes));
        }

        public void SendFax(global::System.String Address, ref global::System.Object Subject)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SendFax(Address, ref Subject);
        }

        public void SendFaxOverInternet(ref global::System.Object Recipients, ref global::System.Object Subject, ref global::System.Object ShowMessage)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SendFaxOverInternet(ref Recipients, ref Subject, ref ShowMessage);
        }

        public void SendForReview(ref global::System.Object Recipients, ref global::System.Object Subject, ref global::System.Object ShowMessage, ref global::System.Object IncludeAttachment)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SendForReview(ref Recipients, ref Subject, ref ShowMessage, ref IncludeAttachment);
        }

        public void SendMail()
        {
            m_obj.SendMail();
        }

        public void SendMailer(ref global::System.Object FileFormat, ref global::System.Object Priority)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SendMailer(ref FileFormat, ref Priority);
        }

        public Prirevia.Office.Framework.Word.Sentences Sentences { get { return Prirevia.Office.Word.Sentences.Create(m_obj.Sentences); } }

        /// <summary>
        /// Style goes by reference and SetInTemplate by value, directly on m_obj.
        /// </summary>
        public void SetDefaultTableStyle(ref global::System.Object Style, global::System.Boolean SetInTemplate)
        {
            m_obj.SetDefaultTableStyle(ref Style, SetInTemplate);
        }

        public void SetLetterContent(ref global::System.Object LetterContent)
        {
            m_obj.SetLetterContent(ref LetterContent);
        }

        /// <summary>
        /// The provider, algorithm and key length pass by value, and only the file-properties flag
        /// goes by reference through _Document.
        /// </summary>
        public void SetPasswordEncryptionOptions(global::System.String PasswordEncryptionProvider, global::System.String PasswordEncryptionAlgorithm, global::System.Int32 PasswordEncryptionKeyLength, ref global::System.Object PasswordEncryptionFileProperties)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).SetPasswordEncryptionOptions(PasswordEncryptionProvider, PasswordEncryptionAlgorithm, PasswordEncryptionKeyLength, ref PasswordEncryptionFileProperties);
        }

        public Prirevia.Office.Framework.Word.Shapes Shapes { get { return Prirevia.Office.Word.Shapes.Create(m_obj.Shapes); } }

        public Prirevia.Office.Framework.Core.SharedWorkspace SharedWorkspace { get { return Prirevia.Office.Core.SharedWorkspace.Create(m_obj.SharedWorkspace); } }

        public global::System.Boolean ShowGrammaticalErrors
        {
            get { return m_obj.ShowGrammaticalErrors; }
            set { m_obj.ShowGrammaticalErrors = value; }
        }

        public global::System.Boolean ShowRevisions
        {
            get { return m_obj.ShowRevisions; }
            set { m_obj.ShowRevisions = value; }
        }

        public global::System.Boolean ShowSpellingErrors
        {
            get { return m_obj.ShowSpellingErrors; }
            set { m_obj.ShowSpellingErrors = value; }
        }

        public global::System.Boolean ShowSummary
        {
            get { return m_obj.ShowSummary; }
            set { m_obj.ShowSummary = value; }
        }

        public Prirevia.Office.Framework.Core.SignatureSet Signatures { get { return Prirevia.Office.Core.SignatureSet.Create(m_obj.Signatures); } }

        public Prirevia.Office.Framework.Core.SmartDocument SmartDocument { get { return Prirevia.Office.Core.SmartDocument.Create(m_obj.SmartDocument); } }

        public Prirevia.Office.Framework.Word.SmartTags SmartTags { get { return Prirevia.Office.Word.SmartTags.Create(m_obj.SmartTags); } }

        public global::System.Boolean SmartTagsAsXMLProps
        {
            get { return m_obj.SmartTagsAsXMLProps; }
            set { m_obj.SmartTagsAsXMLProps = value; }
        }

        public global::System.Boolean SnapToGrid
        {
            get { return m_obj.SnapToGrid; }
            set { m_obj.SnapToGrid = value; }
        }

        public global::System.Boolean SnapToShapes
        {
            get { return m_obj.SnapToShapes; }
            set { m_obj.SnapToShapes = value; }
        }

        public global::System.Boolean SpellingChecked
        {
            get { return m_obj.SpellingChecked; }
            set { m_obj.SpellingChecked = value; }
        }

        /// <summary>
        /// Uses the same ProofreadingErrors.Create wrapping as GrammaticalErrors.
        /// </summary>
        public Prirevia.Office.Framework.Word.ProofreadingErrors SpellingErrors { get { return ProofreadingErrors.Create(m_obj.SpellingErrors); } }

        public Prirevia.Office.Framework.Word.StoryRanges StoryRanges { get { return Prirevia.Office.Word.StoryRanges.Create(m_obj.StoryRanges); } }

        public Prirevia.Office.Framework.Word.StyleSheets StyleSheets { get { return Prirevia.Office.Word.StyleSheets.Create(m_obj.StyleSheets); } }

        public Prirevia.Office.Framework.Word.Styles Styles { get { return Prirevia.Office.Word.Styles.Create(m_obj.Styles); } }

        public Prirevia.Office.Framework.Word.Subdocuments Subdocuments { get { return Prirevia.Office.Word.Subdocuments.Create(m_obj.Subdocuments); } }

        public global::System.Int32 SummaryLength
        {
            get { return m_obj.SummaryLength; }
            set { m_obj.SummaryLength = value; }
        }

        /// <summary>
        /// Converts in both directions by numeric cast between the framework and interop
        /// WdSummaryMode.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdSummaryMode SummaryViewMode
        {
            get { return (Framework.Word.WdSummaryMode)m_obj.SummaryViewMode; }
            set { m_obj.SummaryViewMode = (Microsoft.Office.Interop.Word.WdSummaryMode)value; }
        }

        public Prirevia.Office.Framework.Word.Tables Tables { get { return Prirevia.Office.Word.Tables.Create(m_obj.Tables); } }

        public Prirevia.Office.Framework.Word.TablesOfAuthorities TablesOfAuthorities { get { return Prirevia.Office.Word.TablesOfAuthorities.Create(m_obj.TablesOfAuthorities); } }

        public Prirevia.Office.Framework.Word.TablesOfAuthoritiesCategories TablesOfAuthoritiesCategories { get { return Prirevia.Office.Word.TablesOfAuthoritiesCategories.Create(m_obj.TablesOfAuthoritiesCategories); } }

        public Prirevia.Office.Framework.Word.TablesOfContents TablesOfContents { get { return Prirevia.Office.Word.TablesOfContents.Create(m_obj.TablesOfContents); } }

        public Prirevia.Office.Framework.Word.TablesOfFigures TablesOfFigures { get { return Prirevia.Office.Word.TablesOfFigures.Create(m_obj.TablesOfFigures); } }

        public Prirevia.Office.Framework.Core.MsoEncoding TextEncoding
        {
            get { return (Framework.Core.MsoEncoding)m_obj.TextEncoding; }
            set { m_obj.TextEncoding = (Microsoft.Office.Core.MsoEncoding)value; }
        }

        /// <summary>
        /// Converts in both directions by numeric cast between the framework and interop
        /// WdLineEndingType.
        /// </summary>
        public Framework.Word.WdLineEndingType TextLineEnding
        {
            get { return (Framework.Word.WdLineEndingType)m_obj.TextLineEnding; }
            set { m_obj.TextLineEnding = (Microsoft.Office.Interop.Word.WdLineEndingType)value; }
        }

        public void ToggleFormsDesign()
        {
            m_obj.ToggleFormsDesign();
        }

        public global::System.Boolean TrackRevisions
        {
            get { return m_obj.TrackRevisions; }
            set { m_obj.TrackRevisions = value; }
        }

        public void TransformDocument(global::System.String Path, global::System.Boolean DataOnly)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).TransformDocument(Path, DataOnly);
        }

        /// <summary>
        /// Read-only. Word's document type is cast numerically into the framework enum.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdDocumentType Type { get { return (Framework.Word.WdDocumentType)m_obj.Type; } }

        public global::System.Boolean Undo(ref global::System.Object Times)
        {
            return ((Microsoft.Office.Interop.Word._Document)m_obj).Undo(ref Times);
        }

        public void UndoClear()
        {
            m_obj.UndoClear();
        }

        /// <summary>
        /// Password goes by reference through _Document, matching how Protect receives it.
        /// </summary>
        public void Unprotect(ref global::System.Object Password)
        {
            ((Microsoft.Office.Interop.Word._Document)m_obj).Unprotect(ref Password);
        }

        public void UpdateStyles()
        {
            m_obj.UpdateStyles();
        }

        public global::System.Boolean UpdateStylesOnOpen
        {
            get { return m_obj.UpdateStylesOnOpen; }
            set { m_obj.UpdateStylesOnOpen = value; }
        }

        public void UpdateSummaryProperties()
        {
            m_obj.UpdateSummaryProperties();
        }

        public global::System.Boolean UserControl
        {
            get { return m_obj.UserControl; }
            set { m_obj.UserControl = value; }
        }

        public global::System.Boolean VBASigned { get { return m_obj.VBASigned; } }

        public Prirevia.Office.Framework.Word.Variables Variables { get { return Prirevia.Office.Word.Variables.Create(m_obj.Variables); } }

        public Prirevia.Office.Framework.Word.Versions Versions { get { return Prirevia.Office.Word.Versions.Create(m_obj.Versions); } }

        public void ViewCode()
        {
            m_obj.ViewCode();
        }

        public void ViewPropertyBrowser()
        {
            m_obj.ViewPropertyBrowser();
        }

        public Prirevia.Office.Framework.Word.WebOptions WebOptions { get { return Prirevia.Office.Word.WebOptions.Create(m_obj.WebOptions); } }

        public void WebPagePreview()
        {
            m_obj.WebPagePreview();
        }

        public Prirevia.Office.Framework.Word.Windows Windows { get { return Prirevia.Office.Word.Windows.Create(m_obj.Windows); } }

        public Prirevia.Office.Framework.Word.Words Words { get { return Prirevia.Office.Word.Words.Create(m_obj.Words); } }

        /// <summary>
        /// Write-only, like Password.
        /// </summary>
        public global::System.String WritePassword
        {
            set { m_obj.WritePassword = value; }
        }

        public global::System.Boolean WriteReserved { get { return m_obj.WriteReserved; } }

        public global::System.Boolean XMLHideNamespaces
        {
            get { return m_obj.XMLHideNamespaces; }
            set { m_obj.XMLHideNamespaces = value; }
        }

        /// <summary>
        /// XMLNodes and XMLSchemaViolations both wrap their native lists with XMLNodes.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.XMLNodes XMLNodes { get { return Prirevia.Office.Word.XMLNodes.Create(m_obj.XMLNodes); } }

        public global::System.Boolean XMLSaveDataOnly
        {
            get { return m_obj.XMLSaveDataOnly; }
            set { m_obj.XMLSaveDataOnly = value; }
        }

        public global::System.String XMLSaveThroughXSLT
        {
            get { return m_obj.XMLSaveThroughXSLT; }
            set { m_obj.XMLSaveThroughXSLT = value; }
        }

        public Prirevia.Office.Framework.Word.XMLSchemaReferences XMLSchemaReferences { get { return Prirevia.Office.Word.XMLSchemaReferences.Create(m_obj.XMLSchemaReferences); } }

        public Prirevia.Office.Framework.Word.XMLNodes XMLSchemaViolations { get { return Prirevia.Office.Word.XMLNodes.Create(m_obj.XMLSchemaViolations); } }

        public global::System.Boolean XMLShowAdvancedErrors
        {
            get { return m_obj.XMLShowAdvancedErrors; }
            set { m_obj.XMLShowAdvancedErrors = value; }
        }

        public global::System.Boolean XMLUseXSLTWhenSaving
        {
            get { return m_obj.XMLUseXSLTWhenSaving; }
            set { m_obj.XMLUseXSLTWhenSaving = value; }
        }

        /// <summary>
        /// Unlike CodeName, this variant has a setter.
        /// </summary>
        public global::System.String _CodeName
        {
            get { return m_obj._CodeName; }
            set { m_obj._CodeName = value; }
        }

        /// <summary>
        /// Indexed Word properties appear as get_ and set_ method pairs that take the index first.
        /// set_ActiveWritingStyle writes prop for the same LanguageID that this method reads.
        /// </summary>
        public global::System.String get_ActiveWritingStyle(ref global::System.Object LanguageID)
        {
            return m_obj.get_ActiveWritingStyle(ref LanguageID);
        }

        /// <summary>
        /// Returned as a raw Object, and set_AttachedTemplate takes one by reference.
        /// </summary>
        public global::System.Object get_AttachedTemplate()
        {
            return m_obj.get_AttachedTemplate();
        }

        public global::System.Object get_ClickAndTypeParagraphStyle()
        {
            return m_obj.get_ClickAndTypeParagraphStyle();
        }

        /// <summary>
        /// Type is cast numerically to the interop WdCompatibility. set_Compatibility writes the
        /// boolean for the same index.
        /// </summary>
        public bool get_Compatibility(Prirevia.Office.Framework.Word.WdCompatibility Type)
        {
            return m_obj.get_Compatibility((Microsoft.Office.Interop.Word.WdCompatibility)Type);
        }

        public void sblt(global::System.String s)
        {
            m_obj.sblt(s);
        }

        public void set_ActiveWritingStyle(ref global::System.Object LanguageID, global::System.String prop)
        {
            m_obj.set_ActiveWritingStyle(ref LanguageID, prop);
        }

        public void set_AttachedTemplate(ref global::System.Object prop)
        {
            m_obj.set_AttachedTemplate(ref prop);
        }

        public void set_ClickAndTypeParagraphStyle(ref global::System.Object prop)
        {
            m_obj.set_ClickAndTypeParagraphStyle(ref prop);
        }

        public void set_Compatibility(Prirevia.Office.Framework.Word.WdCompatibility Type, bool prop)
        {
            m_obj.set_Compatibility((Microsoft.Office.Interop.Word.WdCompatibility)Type, prop);
        }

        /// <summary>
        /// The custom accessors keep subscribers in m_List_Open and attach at most one native
        /// delegate, so Word invokes Open_Handler once per event however many subscribers there
        /// are.
        /// </summary>
        public event Prirevia.Office.Framework.Word.OpenEventHandler Open
        {
            add
            {
                // Hooks the native event only when no delegate is attached: on the first add, or
                // on the first add after the list emptied. For example, three adds hook once and
                // leave three entries.
                if (m_DG_Open == null)
                {
                    m_DG_Open = new Microsoft.Office.Interop.Word.DocumentEvents2_OpenEventHandler(Open_Handler);
                    // ComAwareEventInfo hooks the event of DocumentEvents2_Event on the native
                    // document.
                    new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.DocumentEvents2_Event), "Open").AddEventHandler(m_obj, m_DG_Open);
                }
                // Appended even when value is null or already present, so a handler added twice
                // needs two removals.
                m_List_Open.Add(value);
            }
            remove
            {
                // List.Remove drops only the first matching entry and does nothing if value is
                // absent.
                m_List_Open.Remove(value);
                // Unhooking waits until no entries remain. Continuing the example, the third
                // removal detaches the native delegate.
                if (m_List_Open.Count == 0)
                {
                    // Removal builds a new ComAwareEventInfo for the same interface and event name
                    // and passes the same delegate instance that was attached.
                    new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.DocumentEvents2_Event), "Open").RemoveEventHandler(m_obj, m_DG_Open);
                    // Clearing the field lets the next add build and attach a fresh delegate.
                    m_DG_Open = null;
                }
            }
        }

        /// <summary>
        /// The native callback for Open, reached through m_DG_Open. It dispatches to the current
        /// subscribers, and if a subscriber throws, the remaining ones are skipped and the
        /// exception propagates out of this method.
        /// </summary>
        private void Open_Handler()
        {
            // Iterates over a copy, so a subscriber that adds or removes handlers while running
            // changes only the next dispatch. Changing a List<T> during its own foreach would
            // throw InvalidOperationException.
            foreach (Framework.Word.OpenEventHandler handler in new global::System.Collections.Generic.List<Framework.Word.OpenEventHandler>(m_List_Open))
            {
                // Null entries, which the add accessor accepts, are skipped here.
                if ((handler != null))
                {
                    handler();
                }
            }
        }
        /// <summary>
        /// Mirrors Open, using m_List_New and m_DG_New with the same hook-once, unhook-when-empty
        /// cycle.
        /// </summary>
        public event Prirevia.Office.Framework.Word.NewEventHandler New
        {
            add
            {
                // Attaches the native New delegate only if none is currently attached.
                if (m_DG_New == null)
                {
                    m_DG_New = new Microsoft.Office.Interop.Word.DocumentEvents2_NewEventHandler(New_Handler);
                    new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.DocumentEvents2_Event), "New").AddEventHandler(m_obj, m_DG_New);
                }
                // Null values and duplicates are stored, as for Open.
                m_List_New.Add(value);
            }
            remove
            {
                // Removes the first matching entry only.
                m_List_New.Remove(value);
                // Detaches the native delegate and clears the field once the last entry is gone,
                // so a later add hooks again.
                if (m_List_New.Count == 0)
                {
                    new global::Prirevia.Office.Framework.ComAwareEventInfo(typeof(Microsoft.Office.Interop.Word.DocumentEvents2_Event), "New").RemoveEventHandler(m_obj, m_DG_New);
                    m_DG_New = null;
                }
            }
        }

        /// <summary>
        /// Dispatches New to a snapshot of m_List_New, skipping null entries, the same way
        /// Open_Handler does.
        /// </summary>
        private void New_Handler()
        {
            // The copy lets handlers change subscriptions during dispatch without disturbing this
            // loop.
            foreach (Framework.Word.NewEventHandler handler in new global::System.Collections.Generic.List<Framework.Word.NewEventHandler>(m_List_New))
            {
                if ((handler != null))
                {
                    handler();
                }
            }
        }
    }
}
