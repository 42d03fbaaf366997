/*
 * Declares enumerations, event handler delegates and interfaces for Word dialog tabs, windows,
 * words, text wrapping, XML nodes, namespaces, schema references, XSL transforms and zoom; none of
 * it has executable code. Every interface carries Application, Creator, Parent and
 * UnderlyingCOMObject and redeclares Equals and GetHashCode. The collection interfaces pair Count
 * with GetEnumerator and an item accessor, which is either an int indexer or a get_Item method
 * taking ref object. Values that need an argument, such as the AllUsers settings, appear as get_
 * and set_ method pairs because a C# property other than an indexer cannot take parameters.
 */
using System;
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	/// <summary>
	/// Its single member is zero, which is also the value of default(WdWordDialogHID) and of any
	/// unset field of this type.
	/// </summary>
	public enum WdWordDialogHID
	{
		emptyenum = 0
	}

	/// <summary>
	/// Tabs are numbered in blocks of 100000 per dialog, and a member with no value takes the
	/// previous value plus one: wdDialogNoteOptionsTabAllFootnotes is 300000, so
	/// wdDialogNoteOptionsTabAllEndnotes is 300001.
	/// </summary>
	public enum WdWordDialogTab
	{
		wdDialogFilePageSetupTabMargins = 150000,
		wdDialogFilePageSetupTabPaper = 150001,
		/// <summary>
		/// The explicit 150003 leaves 150002 without a name in this enum; WdWordDialogTabHID uses
		/// 150002 for its second member.
		/// </summary>
		wdDialogFilePageSetupTabLayout = 150003,
		wdDialogFilePageSetupTabCharsLines = 150004,
		wdDialogInsertSymbolTabSymbols = 200000,
		wdDialogInsertSymbolTabSpecialCharacters = 200001,
		wdDialogNoteOptionsTabAllFootnotes = 300000,
		wdDialogNoteOptionsTabAllEndnotes,
		wdDialogInsertIndexAndTablesTabIndex = 400000,
		wdDialogInsertIndexAndTablesTabTableOfContents,
		wdDialogInsertIndexAndTablesTabTableOfFigures,
		wdDialogInsertIndexAndTablesTabTableOfAuthorities,
		wdDialogOrganizerTabStyles = 500000,
		wdDialogOrganizerTabAutoText,
		wdDialogOrganizerTabCommandBars,
		/// <summary>
		/// The explicit 500003 is the same value the implicit count would give after
		/// wdDialogOrganizerTabCommandBars at 500002.
		/// </summary>
		wdDialogOrganizerTabMacros = 500003,
		wdDialogFormatFontTabFont = 600000,
		wdDialogFormatFontTabCharacterSpacing,
		wdDialogFormatFontTabAnimation,
		wdDialogFormatBordersAndShadingTabBorders = 700000,
		wdDialogFormatBordersAndShadingTabPageBorder,
		wdDialogFormatBordersAndShadingTabShading,
		wdDialogToolsEnvelopesAndLabelsTabEnvelopes = 800000,
		wdDialogToolsEnvelopesAndLabelsTabLabels,
		wdDialogFormatParagraphTabIndentsAndSpacing = 1000000,
		wdDialogFormatParagraphTabTextFlow,
		wdDialogFormatParagraphTabTeisai = 1000002,
		wdDialogFormatDrawingObjectTabColorsAndLines = 1200000,
		wdDialogFormatDrawingObjectTabSize,
		wdDialogFormatDrawingObjectTabPosition,
		wdDialogFormatDrawingObjectTabWrapping,
		wdDialogFormatDrawingObjectTabPicture,
		wdDialogFormatDrawingObjectTabTextbox,
		wdDialogFormatDrawingObjectTabWeb,
		wdDialogFormatDrawingObjectTabHR = 1200007,
		wdDialogToolsAutoCorrectExceptionsTabFirstLetter = 1400000,
		wdDialogToolsAutoCorrectExceptionsTabInitialCaps,
		wdDialogToolsAutoCorrectExceptionsTabHangulAndAlphabet,
		wdDialogToolsAutoCorrectExceptionsTabIac,
		wdDialogFormatBulletsAndNumberingTabBulleted = 1500000,
		wdDialogFormatBulletsAndNumberingTabNumbered,
		wdDialogFormatBulletsAndNumberingTabOutlineNumbered,
		wdDialogLetterWizardTabLetterFormat = 1600000,
		wdDialogLetterWizardTabRecipientInfo,
		wdDialogLetterWizardTabOtherElements,
		wdDialogLetterWizardTabSenderInfo,
		wdDialogToolsAutoManagerTabAutoCorrect = 1700000,
		wdDialogToolsAutoManagerTabAutoFormatAsYouType,
		wdDialogToolsAutoManagerTabAutoText,
		wdDialogToolsAutoManagerTabAutoFormat,
		wdDialogToolsAutoManagerTabSmartTags,
		wdDialogTablePropertiesTabTable = 1800000,
		wdDialogTablePropertiesTabRow,
		wdDialogTablePropertiesTabColumn,
		wdDialogTablePropertiesTabCell,
		wdDialogEmailOptionsTabSignature = 1900000,
		wdDialogEmailOptionsTabStationary,
		wdDialogEmailOptionsTabQuoting,
		wdDialogWebOptionsGeneral = 2000000,
		/// <summary>
		/// This member shares 2000000 with wdDialogWebOptionsGeneral, so the two compare equal and
		/// wdDialogWebOptionsFiles continues at 2000001. Turning 2000000 back into a name with
		/// ToString or Enum.GetName cannot tell which of the two was meant.
		/// </summary>
		wdDialogWebOptionsBrowsers = 2000000,
		wdDialogWebOptionsFiles,
		wdDialogWebOptionsPictures,
		wdDialogWebOptionsEncoding,
		wdDialogWebOptionsFonts,
		wdDialogTemplates = 2100000,
		wdDialogTemplatesXMLSchema,
		wdDialogTemplatesXMLExpansionPacks,
		wdDialogTemplatesLinkedCSS,
		/// <summary>
		/// From here on every value is explicit and lies below 150000, so integer division by
		/// 100000 gives 0 for all of these members, unlike the block members above.
		/// </summary>
		wdDialogToolsOptionsTabGeneral = 203,
		wdDialogToolsOptionsTabView = 204,
		wdDialogToolsOptionsTabPrint = 208,
		wdDialogToolsOptionsTabSave = 209,
		wdDialogToolsOptionsTabProofread = 211,
		wdDialogToolsOptionsTabUserInfo = 213,
		wdDialogToolsOptionsTabEdit = 224,
		wdDialogToolsOptionsTabFileLocations = 225,
		wdDialogToolsOptionsTabTrackChanges = 386,
		wdDialogToolsOptionsTabCompatibility = 525,
		wdDialogToolsOptionsTabTypography = 739,
		wdDialogToolsOptionsTabHangulHanjaConversion = 786,
		wdDialogToolsOptionsTabFuzzy = 790,
		wdDialogToolsOptionsTabBidi = 1029,
		wdDialogToolsOptionsTabAcetate = 1266,
		wdDialogToolsOptionsTabSecurity = 1361
	}

	/// <summary>
	/// wdDialogFilePageSetupTabPaperSize has the same value, 150001, as
	/// WdWordDialogTab.wdDialogFilePageSetupTabPaper, and the next member follows at 150002. A cast
	/// between the two enums keeps the integer, so wdDialogFilePageSetupTabPaperSource becomes a
	/// WdWordDialogTab value with no name.
	/// </summary>
	public enum WdWordDialogTabHID
	{
		wdDialogFilePageSetupTabPaperSize = 150001,
		wdDialogFilePageSetupTabPaperSource
	}

	/// <summary>
	/// Values run from 0 to 3 in declaration order, so the default is wdWrapBoth.
	/// </summary>
	public enum WdWrapSideType
	{
		wdWrapBoth,
		wdWrapLeft,
		wdWrapRight,
		wdWrapLargest
	}

	/// <summary>
	/// Values 0 to 4 are implicit and wdWrapInline jumps to 7, which leaves 5 and 6 unnamed. A cast
	/// from 5 still compiles and gives a WdWrapType for which Enum.IsDefined returns false.
	/// </summary>
	public enum WdWrapType
	{
		wdWrapSquare,
		wdWrapTight,
		wdWrapThrough,
		wdWrapNone,
		wdWrapTopBottom,
		wdWrapInline = 7
	}

	/// <summary>
	/// The same styles are numbered in a different order than in WdWrapType, so integers cannot be
	/// cast across the two enums. Square is 0 in WdWrapType but 1 here, and inline is 7 there but 0
	/// here.
	/// </summary>
	public enum WdWrapTypeMerged
	{
		wdWrapMergeInline,
		wdWrapMergeSquare,
		wdWrapMergeTight,
		wdWrapMergeBehind,
		wdWrapMergeFront,
		wdWrapMergeThrough,
		wdWrapMergeTopBottom
	}

	public enum WdXMLNodeLevel
	{
		wdXMLNodeLevelInline,
		wdXMLNodeLevelParagraph,
		wdXMLNodeLevelRow,
		wdXMLNodeLevelCell
	}

	/// <summary>
	/// Numbering starts at 1, so default(WdXMLNodeType), which is 0, names neither an element nor
	/// an attribute.
	/// </summary>
	public enum WdXMLNodeType
	{
		wdXMLNodeElement = 1,
		wdXMLNodeAttribute
	}

	public enum WdXMLSelectionChangeReason
	{
		wdXMLSelectionChangeReasonMove,
		wdXMLSelectionChangeReasonInsert,
		wdXMLSelectionChangeReasonDelete
	}

	/// <summary>
	/// OK is 0 and the only other named status is negative; any other integer still fits the enum
	/// but has no name.
	/// </summary>
	public enum WdXMLValidationStatus
	{
		wdXMLValidationStatusOK,
		wdXMLValidationStatusCustom = -1072898048
	}

	/// <summary>
	/// Most options are read-write. FolderSuffix has no setter, and UseDefaultFolderSuffix is the
	/// only method here besides Equals and GetHashCode.
	/// </summary>
	public interface WebOptions
	{
		bool AllowPNG
		{
			get;
			set;
		}

		Application Application
		{
			get;
		}

		WdBrowserLevel BrowserLevel
		{
			get;
			set;
		}

		int Creator
		{
			get;
		}

		MsoEncoding Encoding
		{
			get;
			set;
		}

		string FolderSuffix
		{
			get;
		}

		bool OptimizeForBrowser
		{
			get;
			set;
		}

		bool OrganizeInFolder
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		int PixelsPerInch
		{
			get;
			set;
		}

		bool RelyOnCSS
		{
			get;
			set;
		}

		bool RelyOnVML
		{
			get;
			set;
		}

		MsoScreenSize ScreenSize
		{
			get;
			set;
		}

		MsoTargetBrowser TargetBrowser
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool UseLongFileNames
		{
			get;
			set;
		}

		/// <summary>
		/// Equals and GetHashCode are part of the interface contract here and in every interface
		/// below. An implementing class satisfies them with the public methods it inherits from
		/// object unless it overrides them.
		/// </summary>
		bool Equals(object x);
		int GetHashCode();
		void UseDefaultFolderSuffix();
	}

	/// <summary>
	/// Previous and Next both return Window, so a caller can step from one window object to
	/// another.
	/// </summary>
	public interface Window
	{
		bool Active
		{
			get;
		}

		Pane ActivePane
		{
			get;
		}

		Application Application
		{
			get;
		}

		string Caption
		{
			get;
			set;
		}

		int Creator
		{
			get;
		}

		bool DisplayHorizontalScrollBar
		{
			get;
			set;
		}

		bool DisplayLeftScrollBar
		{
			get;
			set;
		}

		bool DisplayRightRuler
		{
			get;
			set;
		}

		bool DisplayRulers
		{
			get;
			set;
		}

		bool DisplayScreenTips
		{
			get;
			set;
		}

		bool DisplayVerticalRuler
		{
			get;
			set;
		}

		bool DisplayVerticalScrollBar
		{
			get;
			set;
		}

		Document Document
		{
			get;
		}

		bool DocumentMap
		{
			get;
			set;
		}

		int DocumentMapPercentWidth
		{
			get;
			set;
		}

		bool EnvelopeVisible
		{
			get;
			set;
		}

		int Height
		{
			get;
			set;
		}

		int HorizontalPercentScrolled
		{
			get;
			set;
		}

		WdIMEMode IMEMode
		{
			get;
			set;
		}

		int Index
		{
			get;
		}

		int Left
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		Window Previous
		{
			get;
		}

		Panes Panes
		{
			get;
		}

		Selection Selection
		{
			get;
		}

		bool Split
		{
			get;
			set;
		}

		int SplitVertical
		{
			get;
			set;
		}

		float StyleAreaWidth
		{
			get;
			set;
		}

		bool Thumbnails
		{
			get;
			set;
		}

		int Top
		{
			get;
			set;
		}

		WdWindowType Type
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		int UsableHeight
		{
			get;
		}

		int UsableWidth
		{
			get;
		}

		int VerticalPercentScrolled
		{
			get;
			set;
		}

		View View
		{
			get;
		}

		bool Visible
		{
			get;
			set;
		}

		int Width
		{
			get;
			set;
		}

		int WindowNumber
		{
			get;
		}

		WdWindowState WindowState
		{
			get;
			set;
		}

		Window Next
		{
			get;
		}

		void Activate();
		/// <summary>
		/// Both arguments are ref object, so callers must pass assignable variables rather than
		/// literals or properties, and the implementation may replace what those variables hold.
		/// </summary>
		void Close(ref object SaveChanges, ref object RouteDocument);
		bool Equals(object x);
		int GetHashCode();
		/// <summary>
		/// Results come back through four out parameters, which the language requires to be
		/// assigned before a normal return; obj is passed by value and comes last.
		/// </summary>
		void GetPoint(out int ScreenPixelsLeft, out int ScreenPixelsTop, out int ScreenPixelsWidth, out int ScreenPixelsHeight, object obj);
		void LargeScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft);
		Window NewWindow();
		void PageScroll(ref object Down, ref object Up);
		/// <summary>
		/// PrintOut and PrintOut2000 take the same eighteen ref parameters, while PrintOutOld takes
		/// only the first fourteen and stops before the four PrintZoom ones. Range is typed ref
		/// Range, and every other parameter is ref object.
		/// </summary>
		void PrintOut(ref object Background, ref object Append, ref Range Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
		void PrintOut2000(ref object Background, ref object Append, ref Range Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
		void PrintOutOld(ref object Background, ref object Append, ref Range Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint);
		Range RangeFromPoint(int x, int y);
		void ScrollIntoView(object obj, ref object Start);
		void SetFocus();
		void SmallScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft);
		void ToggleShowAllReviewers();
	}

	/// <summary>
	/// The activate, deactivate and size handlers all share the (Document, Window) signature.
	/// </summary>
	public delegate void WindowActivateEventHandler(Document Doc, Window Wn);

	/// <summary>
	/// Cancel is passed by ref, so a handler can set it and the code that raised the event can read
	/// it after the call. When several handlers are attached, each one sees the value left by the
	/// one before, because the invocation list shares one variable.
	/// </summary>
	public delegate void WindowBeforeDoubleClickEventHandler(Selection Sel, ref bool Cancel);

	/// <summary>
	/// The signature matches the double-click handler, so one method can be attached to both
	/// events.
	/// </summary>
	public delegate void WindowBeforeRightClickEventHandler(Selection Sel, ref bool Cancel);

	public delegate void WindowDeactivateEventHandler(Document Doc, Window Wn);

	public delegate void WindowSelectionChangeEventHandler(Selection Sel);

	public delegate void WindowSizeEventHandler(Document Doc, Window Wn);

	/// <summary>
	/// Items are fetched through get_Item with a ref object rather than through an indexer. An int
	/// index must first be boxed into a variable, for example object i = 1; windows.get_Item(ref
	/// i).
	/// </summary>
	public interface Windows
	{
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		bool SyncScrollingSideBySide
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		Window get_Item(ref object Index);
		IEnumerator GetEnumerator();

		bool BreakSideBySide();
		bool CompareSideBySideWith(ref object Document);
		bool Equals(object x);
		int GetHashCode();
		void ResetPositionsSideBySide();

		Window Add(ref object Window);

		void Arrange(ref object ArrangeStyle);
	}

	/// <summary>
	/// Unlike Windows, this collection has an int indexer. Each item is a Range rather than a
	/// dedicated word type, and First and Last are Ranges as well.
	/// </summary>
	public interface Words
	{
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		Range First
		{
			get;
		}

		Range Last
		{
			get;
		}

		object Parent
		{
			get;
		}

		Range this[int Index]
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);
		IEnumerator GetEnumerator();
		int GetHashCode();
	}

	public interface WrapFormat
	{
		/// <summary>
		/// AllowOverlap is typed int rather than bool, so callers assign a number to it.
		/// </summary>
		int AllowOverlap
		{
			get;
			set;
		}

		Application Application
		{
			get;
		}

		int Creator
		{
			get;
		}

		float DistanceBottom
		{
			get;
			set;
		}

		float DistanceLeft
		{
			get;
			set;
		}

		float DistanceRight
		{
			get;
			set;
		}

		float DistanceTop
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		WdWrapSideType Side
		{
			get;
			set;
		}

		WdWrapType Type
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);
		int GetHashCode();
	}

	/// <summary>
	/// Insert takes the target Range by ref and returns an XMLNode.
	/// </summary>
	public interface XMLChildNodeSuggestion
	{
		Application Application
		{
			get;
		}

		string BaseName
		{
			get;
		}

		int Creator
		{
			get;
		}

		string NamespaceURI
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		XMLSchemaReference XMLSchemaReference
		{
			get;
		}

		XMLNode Insert(ref Range Range);
		bool Equals(object x);
		int GetHashCode();
	}

	public interface XMLChildNodeSuggestions
	{
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		XMLChildNodeSuggestion get_Item(ref object Index);
		IEnumerator GetEnumerator();
		bool Equals(object x);
		int GetHashCode();
	}

	/// <summary>
	/// Alias, DefaultTransform and Location each appear as a get_/set_ pair taking bool AllUsers.
	/// Each setter takes the flag first and the new value, prop, second.
	/// </summary>
	public interface XMLNamespace
	{
		Application Application
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		string URI
		{
			get;
		}

		XSLTransforms XSLTransforms
		{
			get;
		}

		void AttachToDocument(ref object Document);
		void Delete();
		string get_Alias(bool AllUsers);
		XSLTransform get_DefaultTransform(bool AllUsers);
		string get_Location(bool AllUsers);
		bool Equals(object x);
		int GetHashCode();
		void set_Alias(bool AllUsers, string prop);
		void set_DefaultTransform(bool AllUsers, XSLTransform prop);
		void set_Location(bool AllUsers, string prop);
	}

	public interface XMLNamespaces
	{
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		XMLNamespace get_Item(ref object Index);
		IEnumerator GetEnumerator();

		/// <summary>
		/// Path and InstallForAllUsers are passed by value, while NamespaceURI and Alias must be
		/// object variables passed by ref.
		/// </summary>
		XMLNamespace Add(string Path, ref object NamespaceURI, ref object Alias, bool InstallForAllUsers);

		bool Equals(object x);
		int GetHashCode();
		void InstallManifest(string Path, bool InstallForAllUsers);
	}

	/// <summary>
	/// Attributes and ChildNodes both return XMLNodes, and NodeType on each node tells an element
	/// from an attribute.
	/// </summary>
	public interface XMLNode
	{
		Application Application
		{
			get;
		}

		XMLNodes Attributes
		{
			get;
		}

		string BaseName
		{
			get;
		}

		XMLNodes ChildNodes
		{
			get;
		}

		XMLChildNodeSuggestions ChildNodeSuggestions
		{
			get;
		}

		void Copy();
		void Cut();
		int Creator
		{
			get;
		}

		void Delete();
		XMLNode FirstChild
		{
			get;
		}

		/// <summary>
		/// These two are read-only values that need an argument, so they are methods with no set_
		/// counterpart.
		/// </summary>
		string get_ValidationErrorText(bool Advanced);
		string get_XML(bool DataOnly);
		bool HasChildNodes
		{
			get;
		}

		XMLNode LastChild
		{
			get;
		}

		WdXMLNodeLevel Level
		{
			get;
		}

		string NamespaceURI
		{
			get;
		}

		XMLNode NextSibling
		{
			get;
		}

		WdXMLNodeType NodeType
		{
			get;
		}

		string NodeValue
		{
			get;
			set;
		}

		Document OwnerDocument
		{
			get;
		}

		object Parent
		{
			get;
		}

		XMLNode ParentNode
		{
			get;
		}

		string PlaceholderText
		{
			get;
			set;
		}

		XMLNode PreviousSibling
		{
			get;
		}

		Range Range
		{
			get;
		}

		SmartTag SmartTag
		{
			get;
		}

		string Text
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		WdXMLValidationStatus ValidationStatus
		{
			get;
		}

		XMLNode SelectSingleNode(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes);

		XMLNodes SelectNodes(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes);

		bool Equals(object x);
		int GetHashCode();
		void RemoveChild(XMLNode ChildElement);

		/// <summary>
		/// Status takes a WdXMLValidationStatus, whose only named values are OK and Custom, while
		/// ErrorText is a ref object.
		/// </summary>
		void SetValidationError(WdXMLValidationStatus Status, ref object ErrorText, bool ClearedAutomatically);

		void Validate();
	}

	/// <summary>
	/// Like Words, this collection has an int indexer, and Add takes its Range by ref.
	/// </summary>
	public interface XMLNodes
	{
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		XMLNode this[int Index]
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		XMLNode Add(string Name, string Namespace, ref Range Range);
		IEnumerator GetEnumerator();
		bool Equals(object x);
		int GetHashCode();
	}

	public interface XMLSchemaReference
	{
		Application Application
		{
			get;
		}

		int Creator
		{
			get;
		}

		string Location
		{
			get;
		}

		string NamespaceURI
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		void Delete();
		bool Equals(object x);
		int GetHashCode();
		void Reload();
	}

	/// <summary>
	/// Besides collection access through get_Item, this interface holds five read-write bool
	/// settings and a Validate method.
	/// </summary>
	public interface XMLSchemaReferences
	{
		bool AllowSaveAsXMLWithoutValidation
		{
			get;
			set;
		}

		Application Application
		{
			get;
		}

		bool AutomaticValidation
		{
			get;
			set;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		bool HideValidationErrors
		{
			get;
			set;
		}

		bool IgnoreMixedContent
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		bool ShowPlaceholderText
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		XMLSchemaReference get_Item(ref object Index);
		IEnumerator GetEnumerator();

		/// <summary>
		/// Only InstallForAllUsers is passed by value; the namespace, alias and file name are ref
		/// object.
		/// </summary>
		XMLSchemaReference Add(ref object NamespaceURI, ref object Alias, ref object FileName, bool InstallForAllUsers);

		bool Equals(object x);
		int GetHashCode();
		void Validate();
	}

	/// <summary>
	/// As in XMLNamespace, Alias and Location are get_/set_ pairs keyed by AllUsers, but this
	/// interface has no DefaultTransform.
	/// </summary>
	public interface XSLTransform
	{
		Application Application
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		void Delete();
		string get_Alias(bool AllUsers);
		string get_Location(bool AllUsers);
		bool Equals(object x);
		int GetHashCode();
		void set_Alias(bool AllUsers, string prop);
		void set_Location(bool AllUsers, string prop);
	}

	public interface XSLTransforms
	{
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		XSLTransform get_Item(ref object Index);
		IEnumerator GetEnumerator();
		bool Equals(object x);
		int GetHashCode();

		/// <summary>
		/// Location is a plain string, Alias must be a ref object variable, and InstallForAllUsers
		/// is passed by value.
		/// </summary>
		XSLTransform Add(string Location, ref object Alias, bool InstallForAllUsers);
	}

	/// <summary>
	/// Percentage, PageColumns and PageRows are read-write ints, and PageFit is typed WdPageFit;
	/// each is set as a separate property.
	/// </summary>
	public interface Zoom
	{
		Application Application
		{
			get;
		}

		int Creator
		{
			get;
		}

		int PageColumns
		{
			get;
			set;
		}

		WdPageFit PageFit
		{
			get;
			set;
		}

		int PageRows
		{
			get;
			set;
		}

		object Parent
		{
			get;
		}

		int Percentage
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);
		int GetHashCode();
	}
}
