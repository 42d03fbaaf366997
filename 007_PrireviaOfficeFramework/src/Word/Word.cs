/*
 * Declares the contracts for a managed wrapper over the Word automation object model: collections
 * such as Columns, Comments, CustomLabels, DiagramNodes, Dialogs and Dictionaries, the items they
 * hold, the large Document contract, and the delegates for document lifecycle events. These are
 * interfaces only, so behaviour lives in the implementing classes. Nearly every contract repeats
 * the same navigation members: Application for the root, Parent for the owner and Creator as an
 * integer. Each also has UnderlyingCOMObject, which exposes the wrapped object as a plain object.
 * Many arguments are ref object, which keeps them untyped and lets the callee write a value back.
 */
namespace Prirevia.Office.Framework.Word
{
	using global::System;
	using Prirevia.Office.Framework.Core;
	/// <summary>
	/// Contract for a collection of table columns. Items are reached through the int indexer,
	/// First, Last or GetEnumerator, and whole-collection operations such as AutoFit, Delete,
	/// DistributeWidth and Select act on every column together.
	/// </summary>
	public interface Columns
	{
		/// <summary>
		/// BeforeColumn is typed object rather than Column, so the signature does not fix what
		/// identifies the insertion point. Because it is passed by ref, the caller's variable must
		/// be assignable and may be changed by the callee.
		/// </summary>
		Column Add(
			ref object BeforeColumn);
		Application Application {get;}
		void AutoFit();
		Borders Borders {get; set;}
		int Count {get;}
		int Creator {get;}
		void Delete();
		void DistributeWidth();
		/// <summary>
		/// Equals and GetHashCode are inherited from System.Object by any implementing class, so
		/// declaring them here adds no obligation. It only lets callers use them through the
		/// interface type.
		/// </summary>
		bool Equals(object x);
		Column First {get;}
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Column Last {get;}
		int NestingLevel {get;}
		Object Parent {get;}
		float PreferredWidth{get; set;}
		WdPreferredWidthType PreferredWidthType {get; set;}
		void Select();
		/// <summary>
		/// Unlike the Width setter, which takes a single float, SetWidth also takes a WdRulerStyle,
		/// so callers that need a ruler style must use this method.
		/// </summary>
		void SetWidth(float ColumnWidth, WdRulerStyle RulerStyle);
		Shading Shading{get;}
		/// <summary>
		/// The int indexer returns one Column. Out-of-range handling belongs to the implementation,
		/// and this contract promises nothing about it.
		/// </summary>
		Column this[int Index] {get;}
		/// <summary>
		/// Exposes the wrapped object untyped, so a caller can reach members this interface does
		/// not declare. Such a caller must cast it and bypasses the wrapper.
		/// </summary>
		object UnderlyingCOMObject {get;}
		float Width{get; set;}
	}
	/// <summary>
	/// Contract for a single document comment: authorship data, Delete and Edit, plus three
	/// separate ranges.
	/// </summary>
	public interface Comment
	{
		Application Application {get;}
		string Author {get; set;}
		int Creator {get;}
		DateTime Date {get;}
		void Delete();
		void Edit();
		bool Equals(object x);
		int GetHashCode();
		int Index {get;}
		string Initial {get; set;}
		bool IsInk {get;}
		Object Parent {get;}
		/// <summary>
		/// Range, Reference and Scope are three separate Range values. Code that edits comment text
		/// should not assume they coincide.
		/// </summary>
		Range Range {get;}
		Range Reference {get;}
		Range Scope {get;}
		bool ShowTip {get; set;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for the comments collection, reached from Document.Comments. It is indexed by int
	/// and enumerated untyped.
	/// </summary>
	public interface Comments
	{
		/// <summary>
		/// The anchor is a typed Range, but Text is ref object, so the text argument is not
		/// restricted to string by the signature.
		/// </summary>
		Comment Add(
			Range Range,
			ref object Text);
		Application Application {get;}
		int Count {get;}
		int Creator {get;}
		bool Equals(object x);
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Object Parent {get;}
		/// <summary>
		/// ShowBy is a string filter with both getter and setter. The contract does not constrain
		/// the values it accepts.
		/// </summary>
		string ShowBy {get; set;}
		Comment this[int Index] {get;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for formatting applied to one conditional part of a table style. It exposes
	/// borders, font, paragraph format and shading, plus four independent padding values in float.
	/// </summary>
	public interface ConditionalStyle
	{
		Application Application {get;}
		Borders Borders {get; set;}
		float BottomPadding {get; set;}
		int Creator {get;}
		bool Equals(object x);
		Font Font {get; set;}
		int GetHashCode();
		float LeftPadding {get; set;}
		ParagraphFormat ParagraphFormat {get; set;}
		Object Parent {get;}
		float RightPadding {get; set;}
		Shading Shading {get;}
		float TopPadding {get; set;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for connector endpoints. The begin and end members are exact mirrors: Connect,
	/// Connected, ConnectedShape, ConnectionSite and Disconnect, each in a Begin and an End form.
	/// </summary>
	public interface ConnectorFormat
	{
		Application Application {get;}
		/// <summary>
		/// ConnectedShape is passed by ref, so the caller must supply an assignable Shape variable,
		/// and the callee may replace the reference it holds.
		/// </summary>
		void BeginConnect(
			ref Shape ConnectedShape,
			int ConnectionSite);
		/// <summary>
		/// Connection state is an MsoTriState rather than bool, so callers must compare it against
		/// the enum members instead of treating it as true or false.
		/// </summary>
		MsoTriState BeginConnected {get;}
		Shape BeginConnectedShape {get;}
		int BeginConnectionSite {get;}
		void BeginDisconnect();
		int Creator {get;}
		void EndConnect(
			ref Shape ConnectedShape,
			int ConnectionSite);
		MsoTriState EndConnected {get;}
		Shape EndConnectedShape {get;}
		int EndConnectionSite {get;}
		void EndDisconnect();
		bool Equals(object x);
		int GetHashCode();
		Object Parent {get;}
		MsoConnectorType Type {get; set;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for a user-defined label layout. It covers the sheet grid (NumberAcross,
	/// NumberDown), the pitches and margins in float, and the page size. DotMatrix and Valid are
	/// read-only and cannot be set.
	/// </summary>
	public interface CustomLabel
	{
		Application Application {get;}
		int Creator {get;}
		void Delete();
		bool DotMatrix {get;}
		bool Equals(object x);
		int GetHashCode();
		float Height {get; set;}
		float HorizontalPitch {get; set;}
		int Index {get;}
		string Name {get; set;}
		int NumberAcross {get; set;}
		int NumberDown {get; set;}
		WdCustomLabelPageSize PageSize {get; set;}
		Object Parent {get;}
		float SideMargin {get; set;}
		float TopMargin {get; set;}
		object UnderlyingCOMObject {get;}
		bool Valid {get;}
		float VerticalPitch {get; set;}
		float Width {get; set;}
	}
	/// <summary>
	/// Contract for the custom label collection. Unlike Columns, items are fetched through the
	/// get_Item method rather than an indexer.
	/// </summary>
	public interface CustomLabels
	{
		/// <summary>
		/// Name is a typed string, but DotMatrix is ref object. DotMatrix is only readable on
		/// CustomLabel afterwards, so the value chosen here cannot be changed later through that
		/// interface.
		/// </summary>
		CustomLabel Add(
			string Name,
			ref object DotMatrix);
		Application Application {get;}
		int Count {get;}
		int Creator {get;}
		bool Equals(object x);
		/// <summary>
		/// Index is ref object, so the key type is not fixed by the signature. The method form is
		/// used because a C# indexer cannot take a ref parameter.
		/// </summary>
		CustomLabel get_Item(
			ref object Index);
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Object Parent {get;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for a collection of named string properties. Add takes both name and value as plain
	/// strings, and items come back through get_Item.
	/// </summary>
	public interface CustomProperties
	{
		CustomProperty Add(
			string Name,
			string Value);
		Application Application {get;}
		int Count {get;}
		int Creator {get;}
		bool Equals(object x);
		CustomProperty get_Item(
			ref object Index);
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Object Parent {get;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Name is get-only while Value has a setter, so renaming requires Delete followed by an Add on
	/// the owning collection.
	/// </summary>
	public interface CustomProperty
	{
		Application Application {get;}
		int Creator {get;}
		void Delete();
		bool Equals(object x);
		int GetHashCode();
		string Name {get;}
		Object Parent {get;}
		object UnderlyingCOMObject {get;}
		string Value {get; set;}
	}
	/// <summary>
	/// Contract for application-wide web publishing defaults. It has no Index or Delete, and
	/// FolderSuffix can only be read.
	/// </summary>
	public interface DefaultWebOptions
	{
		bool AllowPNG {get; set;}
		bool AlwaysSaveInDefaultEncoding {get; set;}
		Application Application {get;}
		WdBrowserLevel BrowserLevel {get; set;}
		bool CheckIfOfficeIsHTMLEditor {get; set;}
		bool CheckIfWordIsDefaultHTMLEditor {get; set;}
		int Creator {get;}
		MsoEncoding Encoding {get; set;}
		bool Equals(object x);
		string FolderSuffix {get;}
		WebPageFonts Fonts {get;}
		int GetHashCode();
		bool OptimizeForBrowser {get; set;}
		bool OrganizeInFolder {get; set;}
		Object Parent {get;}
		int PixelsPerInch {get; set;}
		bool RelyOnCSS {get; set;}
		bool RelyOnVML {get; set;}
		bool SaveNewWebPagesAsWebArchives {get; set;}
		MsoScreenSize ScreenSize {get; set;}
		MsoTargetBrowser TargetBrowser {get; set;}
		object UnderlyingCOMObject {get;}
		bool UpdateLinksOnSave {get; set;}
		bool UseLongFileNames {get; set;}
	}
	/// <summary>
	/// Contract for a diagram. Its nodes are reached through Nodes, Type is read-only, and Convert
	/// is the only declared way to change the type.
	/// </summary>
	public interface Diagram
	{
		Application Application {get;}
		MsoTriState AutoFormat {get; set;}
		MsoTriState AutoLayout {get; set;}
		void Convert(
			MsoDiagramType Type);
		int Creator {get;}
		bool Equals(object x);
		void FitText();
		int GetHashCode();
		DiagramNodes Nodes {get;}
		Object Parent {get;}
		MsoTriState Reverse {get; set;}
		MsoDiagramType Type {get;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for one node in a diagram tree. Navigation runs through Children, Root, Diagram,
	/// and NextNode and PrevNode for siblings. AddNode places a new node relative to this one using
	/// MsoRelativeNodePosition.
	/// </summary>
	public interface DiagramNode
	{
		DiagramNode AddNode(
			MsoRelativeNodePosition Pos,
			MsoDiagramNodeType NodeType);
		Application Application {get;}
		DiagramNodeChildren Children {get;}
		/// <summary>
		/// copyChildren decides whether the subtree is cloned along with the node. The result is
		/// both returned and written to the out parameter, which the callee must assign before
		/// returning.
		/// </summary>
		DiagramNode CloneNode(
			bool copyChildren,
			out DiagramNode TargetNode,
			MsoRelativeNodePosition Pos);
		int Creator {get;}
		void Delete();
		Diagram Diagram {get;}
		bool Equals(object x);
		int GetHashCode();
		MsoOrgChartLayoutType Layout {get; set;}
		void MoveNode(
			out DiagramNode TargetNode,
			MsoRelativeNodePosition Pos);
		DiagramNode NextNode();
		Object Parent {get;}
		DiagramNode PrevNode();
		void ReplaceNode(
			out DiagramNode TargetNode);
		DiagramNode Root {get;}
		Shape Shape {get;}
		void SwapNode(
			out DiagramNode TargetNode,
			MsoRelativeNodePosition Pos);
		Shape TextShape {get;}
		void TransferChildren(
			out DiagramNode ReceivingNode);
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for the direct children of one node. It differs from DiagramNodes by adding
	/// AddNode, FirstChild and LastChild.
	/// </summary>
	public interface DiagramNodeChildren
	{
		/// <summary>
		/// Index is ref object, so the position argument is untyped. NodeType is a typed enum and
		/// must always be given.
		/// </summary>
		DiagramNode AddNode(
			ref object Index,
			MsoDiagramNodeType NodeType);
		Application Application {get;}
		int Count {get;}
		int Creator {get;}
		bool Equals(object x);
		DiagramNode FirstChild {get;}
		DiagramNode get_Item(
			ref object Index);
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		DiagramNode LastChild {get;}
		Object Parent {get;}
		void SelectAll();
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for all nodes of a diagram. It is read-only apart from SelectAll, with no AddNode,
	/// so nodes are added through DiagramNode or DiagramNodeChildren.
	/// </summary>
	public interface DiagramNodes
	{
		Application Application {get;}
		int Count {get;}
		int Creator {get;}
		bool Equals(object x);
		DiagramNode get_Item(
			ref object Index);
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Object Parent {get;}
		void SelectAll();
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for one built-in dialog. Display and Show share the same signature and both return
	/// an int. Execute and Update take no arguments.
	/// </summary>
	public interface Dialog
	{
		Application Application {get;}
		string CommandName {get;}
		int Creator {get;}
		WdWordDialogTab DefaultTab {get; set;}
		/// <summary>
		/// TimeOut is ref object, so callers pass a boxed value and must hold it in an assignable
		/// variable. The int result is the only outcome reported.
		/// </summary>
		int Display(
			ref object TimeOut);
		bool Equals(object x);
		void Execute();
		int GetHashCode();
		Object Parent {get;}
		int Show(
			ref object TimeOut);
		WdWordDialog Type {get;}
		object UnderlyingCOMObject {get;}
		void Update();
	}
	/// <summary>
	/// Contract for the dialog collection. It is indexed by the WdWordDialog enum rather than by
	/// position, so each dialog type maps to one entry.
	/// </summary>
	public interface Dialogs
	{
		Application Application {get;}
		int Count {get;}
		int Creator {get;}
		bool Equals(object x);
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Object Parent {get;}
		Dialog this[WdWordDialog Index] {get;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for the custom dictionary collection. Add takes a file name. Maximum is read-only
	/// and reports a limit, but Add's signature does not show what happens once it is reached.
	/// </summary>
	public interface Dictionaries
	{
		/// <summary>
		/// ActiveCustomDictionary is settable, so callers can switch the active dictionary to
		/// another Dictionary instance.
		/// </summary>
		Dictionary ActiveCustomDictionary {get; set;}
		Dictionary Add(
			string FileName);
		Application Application {get;}
		void ClearAll();
		int Count {get;}
		int Creator {get;}
		bool Equals(object x);
		Dictionary get_Item(
			ref object Index);
		global::System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		int Maximum {get;}
		Object Parent {get;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for one custom dictionary. Name, Path, ReadOnly and Type are read-only, while
	/// LanguageID and LanguageSpecific can be changed.
	/// </summary>
	public interface Dictionary
	{
		Application Application {get;}
		int Creator {get;}
		void Delete();
		bool Equals(object x);
		int GetHashCode();
		WdLanguageID LanguageID {get; set;}
		bool LanguageSpecific {get; set;}
		string Name {get;}
		Object Parent {get;}
		string Path {get;}
		bool ReadOnly {get;}
		WdDictionaryType Type {get;}
		object UnderlyingCOMObject {get;}
	}
	/// <summary>
	/// Contract for an open document and the largest interface here. It exposes content
	/// collections, proofing, protection, saving and printing, review, mail, and XML. Several
	/// operations appear as a full method beside narrower variants with shorter parameter lists.
	/// </summary>
	public interface Document
	{
		/// <summary>
		/// Subscribers attach through the event accessors. The NewEventHandler and OpenEventHandler
		/// delegate types decide the handler signature.
		/// </summary>
		event NewEventHandler New;
		event OpenEventHandler Open;
		/// <summary>
		/// _CodeName has a setter while CodeName is get-only, so code that must change the value
		/// has to use the underscore form.
		/// </summary>
		string _CodeName { get; set; }
		void AcceptAllRevisions();
		void AcceptAllRevisionsShown();
		void Activate();
		string ActiveTheme { get; }
		string ActiveThemeDisplayName { get; }
		Window ActiveWindow { get; }
		void AddDocumentWorkspaceHeader(
			bool RichFormat,
			string Url,
			string Title,
			string Description,
			string ID);
		void AddToFavorites();
		Application Application { get; }
		void ApplyTheme(
			string Name);
		void AutoFormat();
		bool AutoFormatOverride { get; set; }
		bool AutoHyphenation { get; set; }
		Range AutoSummarize(
			ref object Length,
			ref object Mode,
			ref object UpdateProperties);
		Shape Background { get; set; }
		Bookmarks Bookmarks { get; }
		object BuiltInDocumentProperties { get; }
		bool CanCheckin();
		Characters Characters { get; }
		void CheckConsistency();
		void CheckGrammar();
		void CheckIn(
			bool SaveChanges,
			ref object Comments,
			bool MakePublic);
		void CheckNewSmartTags();
		/// <summary>
		/// Accepts up to ten custom dictionaries as separate ref object slots. Every slot must
		/// still be passed as an assignable variable, even when only one dictionary is meant.
		/// </summary>
		void CheckSpelling(
			ref object CustomDictionary,
			ref object IgnoreUppercase,
			ref object AlwaysSuggest,
			ref object CustomDictionary2,
			ref object CustomDictionary3,
			ref object CustomDictionary4,
			ref object CustomDictionary5,
			ref object CustomDictionary6,
			ref object CustomDictionary7,
			ref object CustomDictionary8,
			ref object CustomDictionary9,
			ref object CustomDictionary10);
		XMLChildNodeSuggestions ChildNodeSuggestions { get; }
		/// <summary>
		/// All three arguments are ref object, so the callee may write back into any of the
		/// caller's variables.
		/// </summary>
		void Close(
			ref object SaveChanges,
			ref object OriginalFormat,
			ref object RouteDocument);
		void ClosePrintPreview();
		string CodeName { get; }
		CommandBars CommandBars { get; }
		Comments Comments { get; }
		/// <summary>
		/// Compare takes eight arguments. Compare2002 drops RemovePersonalInformation and
		/// RemoveDateAndTime, and Compare2000 takes only the file name, so the arguments a caller
		/// needs decide which variant to call.
		/// </summary>
		void Compare(
			string Name,
			ref object AuthorName,
			ref object CompareTarget,
			ref object DetectFormatChanges,
			ref object IgnoreAllComparisonWarnings,
			ref object AddToRecentFiles,
			ref object RemovePersonalInformation,
			ref object RemoveDateAndTime);
		void Compare2000(
			string Name);
		void Compare2002(
			string Name,
			ref object AuthorName,
			ref object CompareTarget,
			ref object DetectFormatChanges,
			ref object IgnoreAllComparisonWarnings,
			ref object AddToRecentFiles);
		/// <summary>
		/// Returns the count as int. IncludeFootnotesAndEndnotes is ref object, so whether notes
		/// are counted is passed untyped.
		/// </summary>
		int ComputeStatistics(
			WdStatistic Statistic,
			ref object IncludeFootnotesAndEndnotes);
		int ConsecutiveHyphensLimit { get; set; }
		object Container { get; }
		Range Content { get; }
		void ConvertNumbersToText(
			ref object NumberType);
		void ConvertVietDoc(
			int CodePageOrigin);
		void CopyStylesFromTemplate(
			string Template);
		int CountNumberedItems(
			ref object NumberType,
			ref object Level);
		/// <summary>
		/// The first twenty-three parameters are typed and must always be supplied. Only the last
		/// seven (InfoBlock to SenderReference) are ref object, so a call needs thirty arguments in
		/// all.
		/// </summary>
		LetterContent CreateLetterContent(
			string DateFormat,
			bool IncludeHeaderFooter,
			string PageDesign,
			WdLetterStyle LetterStyle,
			bool Letterhead,
			WdLetterheadLocation LetterheadLocation,
			float LetterheadSize,
			string RecipientName,
			string RecipientAddress,
			string Salutation,
			WdSalutationType SalutationType,
			string RecipientReference,
			string MailingInstructions,
			string AttentionLine,
			string Subject,
			string CCList,
			string ReturnAddress,
			string SenderName,
			string Closing,
			string SenderCompany,
			string SenderJobTitle,
			string SenderInitials,
			int EnclosureNumber,
			ref object InfoBlock,
			ref object RecipientCode,
			ref object RecipientGender,
			ref object ReturnAddressShortForm,
			ref object SenderCity,
			ref object SenderCode,
			ref object SenderGender,
			ref object SenderReference);
		int Creator { get; }
		object CustomDocumentProperties { get; }
		void DataForm();
		object DefaultTableStyle { get; }
		float DefaultTabStop { get; set; }
		string DefaultTargetFrame { get; set; }
		void DeleteAllComments();
		void DeleteAllCommentsShown();
		void DeleteAllEditableRanges(
			ref object EditorID);
		void DeleteAllInkAnnotations();
		void DetectLanguage();
		bool DisableFeatures { get; set; }
		WdDisableFeaturesIntroducedAfter DisableFeaturesIntroducedAfter { get; set; }
		DocumentLibraryVersions DocumentLibraryVersions { get; }
		bool DoNotEmbedSystemFonts { get; set; }
		void EditionOptions(
			WdEditionType Type,
			WdEditionOption Option,
			string Name,
			ref object Format);
		Email Email { get; }
		bool EmbedLinguisticData { get; set; }
		bool EmbedSmartTags { get; set; }
		bool EmbedTrueTypeFonts { get; set; }
		Endnotes Endnotes { get; }
		void EndReview();
		bool EnforceStyle { get; set; }
		Envelope Envelope { get; }
		bool Equals(object x);
		WdFarEastLineBreakLanguageID FarEastLineBreakLanguage { get; set; }
		WdFarEastLineBreakLevel FarEastLineBreakLevel { get; set; }
		Fields Fields { get; }
		void FitToPages();
		void FollowHyperlink(
			ref object Address,
			ref object SubAddress,
			ref object NewWindow,
			ref object AddHistory,
			ref object ExtraInfo,
			ref object Method,
			ref object HeaderInfo);
		Footnotes Footnotes { get; }
		bool FormattingShowClear { get; set; }
		WdShowFilter FormattingShowFilter { get; set; }
		bool FormattingShowFont { get; set; }
		bool FormattingShowNumbering { get; set; }
		bool FormattingShowParagraph { get; set; }
		FormFields FormFields { get; }
		bool FormsDesign { get; }
		void ForwardMailer();
		Frames Frames { get; }
		Frameset Frameset { get; }
		string FullName { get; }
		/// <summary>
		/// Read half of a parameterized property. C# interfaces cannot declare named properties
		/// that take arguments, so it pairs with set_ActiveWritingStyle, which takes the same
		/// LanguageID and then the new value.
		/// </summary>
		string get_ActiveWritingStyle(
			ref object LanguageID);
		/// <summary>
		/// Getter paired with set_AttachedTemplate, and likewise get_ClickAndTypeParagraphStyle
		/// with its setter. Both values are untyped object.
		/// </summary>
		object get_AttachedTemplate();
		object get_ClickAndTypeParagraphStyle();
		/// <summary>
		/// Reads one compatibility flag chosen by WdCompatibility. set_Compatibility takes the same
		/// key followed by the bool value.
		/// </summary>
		bool get_Compatibility(
			WdCompatibility Type);
		object GetCrossReferenceItems(
			ref object ReferenceType);
		int GetHashCode();
		LetterContent GetLetterContent();
		/// <summary>
		/// All four navigation arguments are ref object, so the target kind, direction, count and
		/// name are untyped. The result is the Range found.
		/// </summary>
		Range GoTo(
			ref object What,
			ref object Which,
			ref object Count,
			ref object Name);
		bool GrammarChecked { get; set; }
		ProofreadingErrors GrammaticalErrors { get; }
		float GridDistanceHorizontal { get; set; }
		float GridDistanceVertical { get; set; }
		bool GridOriginFromMargin { get; set; }
		float GridOriginHorizontal { get; set; }
		float GridOriginVertical { get; set; }
		int GridSpaceBetweenHorizontalLines { get; set; }
		int GridSpaceBetweenVerticalLines { get; set; }
		bool HasMailer { get; set; }
		bool HasPassword { get; }
		bool HasRoutingSlip { get; set; }
		HTMLDivisions HTMLDivisions { get; }
		HTMLProject HTMLProject { get; }
		Hyperlinks Hyperlinks { get; }
		bool HyphenateCaps { get; set; }
		int HyphenationZone { get; set; }
		Indexes Indexes { get; }
		InlineShapes InlineShapes { get; }
		bool IsMasterDocument { get; }
		bool IsSubdocument { get; }
		WdJustificationMode JustificationMode { get; set; }
		bool KerningByAlgorithm { get; set; }
		WdDocumentKind Kind { get; set; }
		bool LanguageDetected { get; set; }
		ListParagraphs ListParagraphs { get; }
		Lists Lists { get; }
		ListTemplates ListTemplates { get; }
		MsoEnvelope MailEnvelope { get; }
		MailMerge MailMerge { get; }
		void MakeCompatibilityDefault();
		void ManualHyphenation();
		void Merge(
			string FileName,
			ref object MergeTarget,
			ref object DetectFormatChanges,
			ref object UseFormattingFrom,
			ref object AddToRecentFiles);
		void Merge2000(
			string FileName);
		string Name { get; }
		string NoLineBreakAfter { get; set; }
		string NoLineBreakBefore { get; set; }
		MsoEncoding OpenEncoding { get; }
		bool OptimizeForWord97 { get; set; }
		PageSetup PageSetup { get; set; }
		Paragraphs Paragraphs { get; }
		Object Parent { get; }
		/// <summary>
		/// Password is write-only, so a stored password cannot be read back through this contract.
		/// HasPassword only reports whether one is set.
		/// </summary>
		string Password { set; }
		/// <summary>
		/// These four encryption settings are read-only here. They are set together through
		/// SetPasswordEncryptionOptions.
		/// </summary>
		string PasswordEncryptionAlgorithm { get; }
		bool PasswordEncryptionFileProperties { get; }
		int PasswordEncryptionKeyLength { get; }
		string PasswordEncryptionProvider { get; }
		string Path { get; }
		Permission Permission { get; }
		void Post();
		void PresentIt();
		bool PrintFormsData { get; set; }
		bool PrintFractionalWidths { get; set; }
		/// <summary>
		/// Takes eighteen arguments, with Range passed as ref Range rather than ref object.
		/// PrintOut2000 has the identical list, while PrintOutOld stops after ManualDuplexPrint and
		/// has no four PrintZoom arguments.
		/// </summary>
		void PrintOut(
			ref object Background,
			ref object Append,
			ref Range Range,
			ref object OutputFileName,
			ref object From,
			ref object To,
			ref object Item,
			ref object Copies,
			ref object Pages,
			ref object PageType,
			ref object PrintToFile,
			ref object Collate,
			ref object ActivePrinterMacGX,
			ref object ManualDuplexPrint,
			ref object PrintZoomColumn,
			ref object PrintZoomRow,
			ref object PrintZoomPaperWidth,
			ref object PrintZoomPaperHeight);
		void PrintOut2000(
			ref object Background,
			ref object Append,
			ref Range Range,
			ref object OutputFileName,
			ref object From,
			ref object To,
			ref object Item,
			ref object Copies,
			ref object Pages,
			ref object PageType,
			ref object PrintToFile,
			ref object Collate,
			ref object ActivePrinterMacGX,
			ref object ManualDuplexPrint,
			ref object PrintZoomColumn,
			ref object PrintZoomRow,
			ref object PrintZoomPaperWidth,
			ref object PrintZoomPaperHeight);
		void PrintOutOld(
			ref object Background,
			ref object Append,
			ref Range Range,
			ref object OutputFileName,
			ref object From,
			ref object To,
			ref object Item,
			ref object Copies,
			ref object Pages,
			ref object PageType,
			ref object PrintToFile,
			ref object Collate,
			ref object ActivePrinterMacGX,
			ref object ManualDuplexPrint);
		bool PrintPostScriptOverText { get; set; }
		void PrintPreview();
		bool PrintRevisions { get; set; }
		/// <summary>
		/// The full form takes UseIRM and EnforceStyleLock. Protect2002 stops after Password, and
		/// both require Type as a typed enum.
		/// </summary>
		void Protect(
			WdProtectionType Type,
			ref object NoReset,
			ref object Password,
			ref object UseIRM,
			ref object EnforceStyleLock);
		void Protect2002(
			WdProtectionType Type,
			ref object NoReset,
			ref object Password);
		WdProtectionType ProtectionType { get; }
		/// <summary>
		/// Start and End are ref object, so positions are boxed. The returned Range spans the given
		/// positions.
		/// </summary>
		Range Range(
			ref object Start,
			ref object End);
		ReadabilityStatistics ReadabilityStatistics { get; }
		int ReadingLayoutSizeX { get; set; }
		int ReadingLayoutSizeY { get; set; }
		bool ReadingModeLayoutFrozen { get; set; }
		bool ReadOnly { get; }
		bool ReadOnlyRecommended { get; set; }
		void RecheckSmartTags();
		/// <summary>
		/// Redo and Undo both take a ref object repeat count and return a bool.
		/// </summary>
		bool Redo(
			ref object Times);
		void RejectAllRevisions();
		void RejectAllRevisionsShown();
		void Reload();
		void ReloadAs(
			MsoEncoding Encoding);
		bool RemoveDateAndTime { get; set; }
		void RemoveDocumentWorkspaceHeader(
			string ID);
		void RemoveLockedStyles();
		void RemoveNumbers(
			ref object NumberType);
		bool RemovePersonalInformation { get; set; }
		void RemoveSmartTags();
		void RemoveTheme();
		void Repaginate();
		void Reply();
		void ReplyAll();
		void ReplyWithChanges(
			ref object ShowMessage);
		void ResetFormFields();
		Revisions Revisions { get; }
		void Route();
		bool Routed { get; }
		RoutingSlip RoutingSlip { get; }
		void RunAutoMacro(
			WdAutoMacros Which);
		void RunLetterWizard(
			ref object LetterContent,
			ref object WizardMode);
		void Save();
		/// <summary>
		/// Takes sixteen arguments. SaveAs2000 accepts only the first eleven, ending at
		/// SaveAsAOCELetter, so Encoding, InsertLineBreaks, AllowSubstitutions, LineEnding and
		/// AddBiDiMarks are only reachable through SaveAs.
		/// </summary>
		void SaveAs(
			ref object FileName,
			ref object FileFormat,
			ref object LockComments,
			ref object Password,
			ref object AddToRecentFiles,
			ref object WritePassword,
			ref object ReadOnlyRecommended,
			ref object EmbedTrueTypeFonts,
			ref object SaveNativePictureFormat,
			ref object SaveFormsData,
			ref object SaveAsAOCELetter,
			ref object Encoding,
			ref object InsertLineBreaks,
			ref object AllowSubstitutions,
			ref object LineEnding,
			ref object AddBiDiMarks);
		void SaveAs2000(
			ref object FileName,
			ref object FileFormat,
			ref object LockComments,
			ref object Password,
			ref object AddToRecentFiles,
			ref object WritePassword,
			ref object ReadOnlyRecommended,
			ref object EmbedTrueTypeFonts,
			ref object SaveNativePictureFormat,
			ref object SaveFormsData,
			ref object SaveAsAOCELetter);
		/// <summary>
		/// Saved has both getter and setter, so callers can read it and also assign it.
		/// </summary>
		bool Saved { get; set; }
		MsoEncoding SaveEncoding { get; set; }
		int SaveFormat { get; }
		bool SaveFormsData { get; set; }
		bool SaveSubsetFonts { get; set; }
		void sblt(
			string s);
		Scripts Scripts { get; }
		Sections Sections { get; }
		void Select();
		void SelectAllEditableRanges(
			ref object EditorID);
		/// <summary>
		/// Both XPath queries take the prefix mapping as a plain string.
		/// FastSearchSkippingTextNodes must be given explicitly because it is a typed bool, not an
		/// optional object.
		/// </summary>
		XMLNodes SelectNodes(
			string XPath,
			string PrefixMapping,
			bool FastSearchSkippingTextNodes);
		XMLNode SelectSingleNode(
			string XPath,
			string PrefixMapping,
			bool FastSearchSkippingTextNodes);
		void SendFax(
			string Address,
			ref object Subject);
		void SendFaxOverInternet(
			ref object Recipients,
			ref object Subject,
			ref object ShowMessage);
		void SendForReview(
			ref object Recipients,
			ref object Subject,
			ref object ShowMessage,
			ref object IncludeAttachment);
		void SendMail();
		void SendMailer(
			ref object FileFormat,
			ref object Priority);
		Sentences Sentences { get; }
		/// <summary>
		/// Write half of the pair with get_ActiveWritingStyle. The key comes first and the value,
		/// named prop, last.
		/// </summary>
		void set_ActiveWritingStyle(
			ref object LanguageID,
			string prop);
		void set_AttachedTemplate(
			ref object prop);
		void set_ClickAndTypeParagraphStyle(
			ref object prop);
		void set_Compatibility(
			WdCompatibility Type,
			bool prop);
		/// <summary>
		/// Style is ref object while SetInTemplate is a typed bool. The getter counterpart is the
		/// get-only DefaultTableStyle property rather than a get_ method.
		/// </summary>
		void SetDefaultTableStyle(
			ref object Style,
			bool SetInTemplate);
		void SetLetterContent(
			ref object LetterContent);
		/// <summary>
		/// Sets provider, algorithm, key length and file-property flag in one call. This is the
		/// only declared way to change the four PasswordEncryption properties.
		/// </summary>
		void SetPasswordEncryptionOptions(
			string PasswordEncryptionProvider,
			string PasswordEncryptionAlgorithm,
			int PasswordEncryptionKeyLength,
			ref object PasswordEncryptionFileProperties);
		Shapes Shapes { get; }
		SharedWorkspace SharedWorkspace { get; }
		bool ShowGrammaticalErrors { get; set; }
		bool ShowRevisions { get; set; }
		bool ShowSpellingErrors { get; set; }
		bool ShowSummary { get; set; }
		SignatureSet Signatures { get; }
		SmartDocument SmartDocument { get; }
		SmartTags SmartTags { get; }
		bool SmartTagsAsXMLProps { get; set; }
		bool SnapToGrid { get; set; }
		bool SnapToShapes { get; set; }
		bool SpellingChecked { get; set; }
		ProofreadingErrors SpellingErrors { get; }
		StoryRanges StoryRanges { get; }
		Styles Styles { get; }
		StyleSheets StyleSheets { get; }
		Subdocuments Subdocuments { get; }
		int SummaryLength { get; set; }
		WdSummaryMode SummaryViewMode { get; set; }
		Tables Tables { get; }
		TablesOfAuthorities TablesOfAuthorities { get; }
		TablesOfAuthoritiesCategories TablesOfAuthoritiesCategories { get; }
		TablesOfContents TablesOfContents { get; }
		TablesOfFigures TablesOfFigures { get; }
		MsoEncoding TextEncoding { get; set; }
		WdLineEndingType TextLineEnding { get; set; }
		void ToggleFormsDesign();
		bool TrackRevisions { get; set; }
		void TransformDocument(
			string Path,
			bool DataOnly);
		WdDocumentType Type { get; }
		/// <summary>
		/// Untyped access to the wrapped document object, for members this interface does not
		/// cover.
		/// </summary>
		object UnderlyingCOMObject { get; }
		bool Undo(
			ref object Times);
		void UndoClear();
		void Unprotect(
			ref object Password);
		void UpdateStyles();
		bool UpdateStylesOnOpen { get; set; }
		void UpdateSummaryProperties();
		bool UserControl { get; set; }
		Variables Variables { get; }
		bool VBASigned { get; }
		Versions Versions { get; }
		void ViewCode();
		void ViewPropertyBrowser();
		WebOptions WebOptions { get; }
		void WebPagePreview();
		Windows Windows { get; }
		Words Words { get; }
		/// <summary>
		/// WritePassword is write-only like Password, and WriteReserved only reports its effect.
		/// </summary>
		string WritePassword { set; }
		bool WriteReserved { get; }
		bool XMLHideNamespaces { get; set; }
		XMLNodes XMLNodes { get; }
		bool XMLSaveDataOnly { get; set; }
		string XMLSaveThroughXSLT { get; set; }
		XMLSchemaReferences XMLSchemaReferences { get; }
		XMLNodes XMLSchemaViolations { get; }
		bool XMLShowAdvancedErrors { get; set; }
		bool XMLUseXSLTWhenSaving { get; set; }
	}
	/// <summary>
	/// Cancel is passed by ref, so a handler's assignment flows back to the code that raised the
	/// event, which can then decide whether to proceed with closing.
	/// </summary>
	public delegate void DocumentBeforeCloseEventHandler(Document Doc, ref bool Cancel);
	/// <summary>
	/// Same ref Cancel pattern as the close handler, applied before printing.
	/// </summary>
	public delegate void DocumentBeforePrintEventHandler(Document Doc, ref bool Cancel);
	/// <summary>
	/// Both SaveAsUI and Cancel are ref, so a handler can change either value and the raiser sees
	/// the result after the handler returns.
	/// </summary>
	public delegate void DocumentBeforeSaveEventHandler(Document Doc, ref bool SaveAsUI, ref bool Cancel);
	/// <summary>
	/// Takes no arguments, so a handler must query the application itself to find out what changed.
	/// </summary>
	public delegate void DocumentChangeEventHandler();
	/// <summary>
	/// Carries only the opened document, with no cancel flag, so handlers cannot veto the open
	/// through this delegate.
	/// </summary>
	public delegate void DocumentOpenEventHandler(Document Doc);
} 
