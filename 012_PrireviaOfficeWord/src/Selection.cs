/*
 * Wraps a Word interop Selection so callers can use it through the framework Selection interface,
 * passing each member call on to the held COM object. Instances come only from the static Create
 * methods. These look in a static WrapperDictionary for a wrapper already registered under a
 * WeakKey built from the COM object, and construct and register a new one only when none is found.
 * The finalizer takes the entry out again. Most Word objects coming back are wrapped through their
 * own wrapper's Create, wrappers going in are unwrapped through UnderlyingCOMObject, and enums are
 * cast between the framework and interop types by numeric value.
 */
using System;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Besides the framework Selection interface, the class implements IWrapperObject, whose
	/// UnderlyingCOMObject is how other wrappers unwrap a Selection when it is passed back into
	/// Word.
	/// </summary>
	public class Selection : Framework.IWrapperObject, Framework.Word.Selection
	{
		/// <summary>
		/// A null COM object yields null without touching the registry. Otherwise a wrapper already
		/// registered under a matching key is returned as is, so a second Create for the same
		/// Selection gives back the first wrapper while that entry is still in s_Instances.
		/// </summary>
		public static Selection Create(Microsoft.Office.Interop.Word.Selection obj)
		{
			Selection wrapper = null;
			if (obj != null)
			{
				// The key is built before the lookup because both Find and the constructor's
				// registration need it, and it is handed to the constructor so the same key is
				// stored.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// Find returns null when no wrapper is registered under a matching key, which is
				// the only case that leads to construction below.
				wrapper = Selection.s_Instances.Find(key);
				if (wrapper == null)
				{
					// Nothing else is needed here after construction, because the constructor adds
					// the new instance to s_Instances itself.
					wrapper = new Selection(obj, key);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// Accepts an untyped value, such as a property returned as object. A Word interop
		/// Selection goes through the typed Create and its registry lookup. An existing Selection
		/// wrapper is returned unchanged. Null or any other type, for example a Range COM object or
		/// a string, yields null rather than an exception.
		/// </summary>
		public static Selection Create(object obj)
		{
			// The as-cast only matters when obj is already this wrapper type, because every other
			// non-Selection input casts to null.
			if (!(obj is Microsoft.Office.Interop.Word.Selection))
				return obj as Selection;
			// obj is known here to be an interop Selection, so the as-cast cannot produce null.
			return Selection.Create(obj as Microsoft.Office.Interop.Word.Selection);
		}

		/// <summary>
		/// Private, so the registration below cannot be bypassed. Any instance made outside Create
		/// would not be found by later lookups.
		/// </summary>
		private Selection(Microsoft.Office.Interop.Word.Selection obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			// The WeakWrapper pairs the lookup key with this instance and is kept in a field so
			// the finalizer can remove the exact entry that was added.
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Selection>(key, this);
			// Registering here means that from this point on, Find with a matching key returns
			// this instance until the finalizer runs.
			Selection.s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes this wrapper and removes its registry entry,
		/// so a later Create for the same Selection builds a fresh wrapper.
		/// </summary>
		~Selection()
		{
			Selection.s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// The wrapped COM Selection, set once in the constructor. Every member reads or calls it
		/// directly, so the wrapper holds no Word state of its own.
		/// </summary>
		private Microsoft.Office.Interop.Word.Selection m_obj;
		/// <summary>
		/// The registry entry for this instance, kept only so the finalizer can remove it.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<Selection> m_WeakWrapper;
		/// <summary>
		/// Shared across all Selection wrappers in the process. Create reads it, the constructor
		/// adds to it and the finalizer removes from it.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Selection> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Selection>();

		/// <summary>
		/// Returns the raw interop Selection. Setters and methods of other wrappers use it to
		/// unwrap a Selection before passing it to Word.
		/// </summary>
		public object UnderlyingCOMObject { get { return m_obj; } }
		
		public bool Active { get { return m_obj.Active; } }

		/// <summary>
		/// Each read asks Word for the Application again and passes it through Application.Create.
		/// The wrapper keeps no cached copy.
		/// </summary>
		public Prirevia.Office.Framework.Word.Application Application { get { return Prirevia.Office.Word.Application.Create(m_obj.Application); } }

		public void BoldRun()
		{
			m_obj.BoldRun();
		}

		public int BookmarkID { get { return m_obj.BookmarkID; } }

		public Prirevia.Office.Framework.Word.Bookmarks Bookmarks { get { return Prirevia.Office.Word.Bookmarks.Create(m_obj.Bookmarks); } }

		public Prirevia.Office.Framework.Word.Borders Borders
		{
			get
			{
				return Prirevia.Office.Word.Borders.Create(m_obj.Borders);
			}
			set
			{
				// The value is unwrapped with a direct cast. A null value throws
				// NullReferenceException, and a wrapper whose underlying object is not an interop
				// Borders throws InvalidCastException before Word is called.
				m_obj.Borders = (Microsoft.Office.Interop.Word.Borders) value.UnderlyingCOMObject;
			}
		}

		public float Calculate()
		{
			return m_obj.Calculate();
		}

		public Prirevia.Office.Framework.Word.Cells Cells { get { return Prirevia.Office.Word.Cells.Create(m_obj.Cells); } }

		public Prirevia.Office.Framework.Word.Characters Characters { get { return Prirevia.Office.Word.Characters.Create(m_obj.Characters); } }

		public Prirevia.Office.Framework.Word.ShapeRange ChildShapeRange { get { return Prirevia.Office.Word.ShapeRange.Create(m_obj.ChildShapeRange); } }

		public void ClearFormatting()
		{
			m_obj.ClearFormatting();
		}

		/// <summary>
		/// Like the other ref object parameters in this class, Direction goes straight to Word, so
		/// the wrapper adds no defaults. The caller supplies a value or the COM missing-value
		/// placeholder, and anything Word writes back reaches the caller.
		/// </summary>
		public void Collapse(ref object Direction)
		{
			m_obj.Collapse(ref Direction);
		}

		public bool ColumnSelectMode
		{
			get
			{
				return m_obj.ColumnSelectMode;
			}
			set
			{
				m_obj.ColumnSelectMode = value;
			}
		}

		public Prirevia.Office.Framework.Word.Columns Columns { get { return Prirevia.Office.Word.Columns.Create(m_obj.Columns); } }

		public Prirevia.Office.Framework.Word.Comments Comments { get { return Prirevia.Office.Word.Comments.Create(m_obj.Comments); } }

		/// <summary>
		/// All sixteen arguments pass through by reference unchanged. Only the returned interop
		/// Table is wrapped, through Table.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.Table ConvertToTable(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit, ref object AutoFitBehavior, ref object DefaultTableBehavior)
		{
			return Prirevia.Office.Word.Table.Create(m_obj.ConvertToTable(ref Separator, ref NumRows, ref NumColumns, ref InitialColumnWidth, ref Format, ref ApplyBorders, ref ApplyShading, ref ApplyFont, ref ApplyColor, ref ApplyHeadingRows, ref ApplyLastRow, ref ApplyFirstColumn, ref ApplyLastColumn, ref AutoFit, ref AutoFitBehavior, ref DefaultTableBehavior));
		}

		public Prirevia.Office.Framework.Word.Table ConvertToTableOld(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit)
		{
			return Prirevia.Office.Word.Table.Create(m_obj.ConvertToTableOld(ref Separator, ref NumRows, ref NumColumns, ref InitialColumnWidth, ref Format, ref ApplyBorders, ref ApplyShading, ref ApplyFont, ref ApplyColor, ref ApplyHeadingRows, ref ApplyLastRow, ref ApplyFirstColumn, ref ApplyLastColumn, ref AutoFit));
		}

		public void Copy()
		{
			m_obj.Copy();
		}

		public void CopyAsPicture()
		{
			m_obj.CopyAsPicture();
		}

		public void CopyFormat()
		{
			m_obj.CopyFormat();
		}

		public Prirevia.Office.Framework.Word.AutoTextEntry CreateAutoTextEntry(string Name, string StyleName)
		{
			return Prirevia.Office.Word.AutoTextEntry.Create(m_obj.CreateAutoTextEntry(Name, StyleName));
		}

		public void CreateTextbox()
		{
			m_obj.CreateTextbox();
		}

		public int Creator { get { return m_obj.Creator; } }

		public void Cut()
		{
			m_obj.Cut();
		}

		/// <summary>
		/// Returns Word's integer result unchanged. Unit and Count stay as objects, so the caller
		/// chooses the unit constant and count, or leaves them missing.
		/// </summary>
		public int Delete(ref object Unit, ref object Count)
		{
			return m_obj.Delete(ref Unit, ref Count);
		}

		public void DetectLanguage()
		{
			m_obj.DetectLanguage();
		}

		public Prirevia.Office.Framework.Word.Document Document { get { return Prirevia.Office.Word.Document.Create(m_obj.Document); } }

		public Prirevia.Office.Framework.Word.Editors Editors { get { return Prirevia.Office.Word.Editors.Create(m_obj.Editors); } }

		/// <summary>
		/// Start and End are character positions read from and written to Word on each access.
		/// Setting one does not touch the other on the wrapper side; any adjustment is Word's.
		/// </summary>
		public int End
		{
			get
			{
				return m_obj.End;
			}
			set
			{
				m_obj.End = value;
			}
		}

		/// <summary>
		/// The key and cursor movement methods here and below, such as EndKey, EndOf, Move,
		/// MoveLeft and MoveUntil, all return Word's integer result directly, with their unit,
		/// count, extend and character-set arguments passed by reference untouched.
		/// </summary>
		public int EndKey(ref object Unit, ref object Extend)
		{
			return m_obj.EndKey(ref Unit, ref Extend);
		}

		public int EndOf(ref object Unit, ref object Extend)
		{
			return m_obj.EndOf(ref Unit, ref Extend);
		}

		public Prirevia.Office.Framework.Word.EndnoteOptions EndnoteOptions { get { return Prirevia.Office.Word.EndnoteOptions.Create(m_obj.EndnoteOptions); } }

		public Prirevia.Office.Framework.Word.Endnotes Endnotes { get { return Prirevia.Office.Word.Endnotes.Create(m_obj.Endnotes); } }

		public object EnhMetaFileBits { get { return m_obj.EnhMetaFileBits; } }

		public void EscapeKey()
		{
			m_obj.EscapeKey();
		}

		public int Expand(ref object Unit)
		{
			return m_obj.Expand(ref Unit);
		}

		public void Extend(ref object Character)
		{
			m_obj.Extend(ref Character);
		}

		public bool ExtendMode
		{
			get
			{
				return m_obj.ExtendMode;
			}
			set
			{
				m_obj.ExtendMode = value;
			}
		}

		public Prirevia.Office.Framework.Word.Fields Fields { get { return Prirevia.Office.Word.Fields.Create(m_obj.Fields); } }

		public Prirevia.Office.Framework.Word.Find Find { get { return Prirevia.Office.Word.Find.Create(m_obj.Find); } }

		public float FitTextWidth
		{
			get
			{
				return m_obj.FitTextWidth;
			}
			set
			{
				m_obj.FitTextWidth = value;
			}
		}

		public Prirevia.Office.Framework.Word.WdSelectionFlags Flags
		{
			get
			{
				// The enum is converted by casting its numeric value. The framework and interop
				// WdSelectionFlags values must therefore match member for member, because no
				// mapping table or range check is applied in either direction.
				return (Prirevia.Office.Framework.Word.WdSelectionFlags)m_obj.Flags;
			}
			set
			{
				m_obj.Flags = (Microsoft.Office.Interop.Word.WdSelectionFlags)value;
			}
		}

		public Prirevia.Office.Framework.Word.Font Font
		{
			get
			{
				return Prirevia.Office.Word.Font.Create(m_obj.Font);
			}
			set
			{
				// Like the Borders setter, this unwraps with a direct cast. A null Font or a
				// wrapper that does not hold an interop Font fails before Word sees it.
				m_obj.Font = (Microsoft.Office.Interop.Word.Font) value.UnderlyingCOMObject;
			}
		}

		public Prirevia.Office.Framework.Word.FootnoteOptions FootnoteOptions { get { return Prirevia.Office.Word.FootnoteOptions.Create(m_obj.FootnoteOptions); } }

		public Prirevia.Office.Framework.Word.Footnotes Footnotes { get { return Prirevia.Office.Word.Footnotes.Create(m_obj.Footnotes); } }

		public Prirevia.Office.Framework.Word.FormFields FormFields { get { return Prirevia.Office.Word.FormFields.Create(m_obj.FormFields); } }

		public Prirevia.Office.Framework.Word.Range FormattedText
		{
			get
			{
				return Prirevia.Office.Word.Range.Create(m_obj.FormattedText);
			}
			set
			{
				// Assigning needs a wrapper whose underlying object is an interop Range. The
				// getter returns a new Range wrapper from Range.Create on each read.
				m_obj.FormattedText = (Microsoft.Office.Interop.Word.Range) value.UnderlyingCOMObject;
			}
		}

		public Prirevia.Office.Framework.Word.Frames Frames { get { return Prirevia.Office.Word.Frames.Create(m_obj.Frames); } }

		/// <summary>
		/// Word's GoTo result is a Range, not a Selection, so it is wrapped through Range.Create.
		/// Any values Word writes into the four ref arguments flow back to the caller.
		/// </summary>
		public Prirevia.Office.Framework.Word.Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
		{
			return Prirevia.Office.Word.Range.Create(m_obj.GoTo(ref What, ref Which, ref Count, ref Name));
		}

		public Prirevia.Office.Framework.Word.Range GoToEditableRange(ref object EditorID)
		{
			return Prirevia.Office.Word.Range.Create(m_obj.GoToEditableRange(ref EditorID));
		}

		public Prirevia.Office.Framework.Word.Range GoToNext(Prirevia.Office.Framework.Word.WdGoToItem What)
		{
			// The framework WdGoToItem is cast to the interop enum by numeric value before the
			// call, the same conversion used for every enum parameter in this class.
			return Prirevia.Office.Word.Range.Create(m_obj.GoToNext((Microsoft.Office.Interop.Word.WdGoToItem)What));
		}

		public Prirevia.Office.Framework.Word.Range GoToPrevious(Prirevia.Office.Framework.Word.WdGoToItem What)
		{
			return Prirevia.Office.Word.Range.Create(m_obj.GoToPrevious((Microsoft.Office.Interop.Word.WdGoToItem)What));
		}

		public Prirevia.Office.Framework.Word.HTMLDivisions HTMLDivisions { get { return Prirevia.Office.Word.HTMLDivisions.Create(m_obj.HTMLDivisions); } }

		public bool HasChildShapeRange { get { return m_obj.HasChildShapeRange; } }

		public Prirevia.Office.Framework.Word.HeaderFooter HeaderFooter { get { return Prirevia.Office.Word.HeaderFooter.Create(m_obj.HeaderFooter); } }

		public int HomeKey(ref object Unit, ref object Extend)
		{
			return m_obj.HomeKey(ref Unit, ref Extend);
		}

		public Prirevia.Office.Framework.Word.Hyperlinks Hyperlinks { get { return Prirevia.Office.Word.Hyperlinks.Create(m_obj.Hyperlinks); } }

		public bool IPAtEndOfLine { get { return m_obj.IPAtEndOfLine; } }

		public bool InRange(Prirevia.Office.Framework.Word.Range Range)
		{
			// Unlike the setters, these comparison methods unwrap with an as-cast. A Range wrapper
			// whose underlying object is not an interop Range becomes null for Word rather than an
			// InvalidCastException here. A null Range argument still throws when
			// UnderlyingCOMObject is read.
			return m_obj.InRange(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range);
		}

		public bool InStory(Prirevia.Office.Framework.Word.Range Range)
		{
			return m_obj.InStory(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range);
		}

		public Prirevia.Office.Framework.Word.InlineShapes InlineShapes { get { return Prirevia.Office.Word.InlineShapes.Create(m_obj.InlineShapes); } }

		public void InsertAfter(string Text)
		{
			m_obj.InsertAfter(Text);
		}

		public void InsertBefore(string Text)
		{
			m_obj.InsertBefore(Text);
		}

		public void InsertBreak(ref object Type)
		{
			m_obj.InsertBreak(ref Type);
		}

		public void InsertCaption(ref object Label, ref object Title, ref object TitleAutoText, ref object Position, ref object ExcludeLabel)
		{
			m_obj.InsertCaption(ref Label, ref Title, ref TitleAutoText, ref Position, ref ExcludeLabel);
		}

		public void InsertCaptionXP(ref object Label, ref object Title, ref object TitleAutoText, ref object Position)
		{
			m_obj.InsertCaptionXP(ref Label, ref Title, ref TitleAutoText, ref Position);
		}

		public void InsertCells(ref object ShiftCells)
		{
			m_obj.InsertCells(ref ShiftCells);
		}

		public void InsertColumns()
		{
			m_obj.InsertColumns();
		}

		public void InsertColumnsRight()
		{
			m_obj.InsertColumnsRight();
		}

		public void InsertCrossReference(ref object ReferenceType, Prirevia.Office.Framework.Word.WdReferenceKind ReferenceKind, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition, ref object SeparateNumbers, ref object SeparatorString)
		{
			// The framework WdReferenceKind is the only parameter that is not a ref object, so it
			// is the only one converted, by numeric cast. The remaining arguments pass through by
			// reference.
			m_obj.InsertCrossReference(ref ReferenceType, (Microsoft.Office.Interop.Word.WdReferenceKind)ReferenceKind, ref ReferenceItem, ref InsertAsHyperlink, ref IncludePosition, ref SeparateNumbers, ref SeparatorString);
		}

		public void InsertCrossReference_2002(ref object ReferenceType, Prirevia.Office.Framework.Word.WdReferenceKind ReferenceKind, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition)
		{
			m_obj.InsertCrossReference_2002(ref ReferenceType, (Microsoft.Office.Interop.Word.WdReferenceKind)ReferenceKind, ref ReferenceItem, ref InsertAsHyperlink, ref IncludePosition);
		}

		public void InsertDateTime(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth, ref object DateLanguage, ref object CalendarType)
		{
			m_obj.InsertDateTime(ref DateTimeFormat, ref InsertAsField, ref InsertAsFullWidth, ref DateLanguage, ref CalendarType);
		}

		public void InsertDateTimeOld(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth)
		{
			m_obj.InsertDateTimeOld(ref DateTimeFormat, ref InsertAsField, ref InsertAsFullWidth);
		}

		/// <summary>
		/// Range is declared ref, but only its underlying COM object is copied into the local r for
		/// Word. Whatever Word writes back to r is never copied into Range, and the caller's Range
		/// variable is left unchanged.
		/// </summary>
		public void InsertFile(string FileName, ref Prirevia.Office.Framework.Word.Range Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
		{
			// Reading UnderlyingCOMObject here throws NullReferenceException when Range is null.
			// No type check is made; whatever object it holds is handed to Word as is.
			object r = Range.UnderlyingCOMObject;
			m_obj.InsertFile(FileName, ref r, ref ConfirmConversions, ref Link, ref Attachment);
		}

		public void InsertFormula(ref object Formula, ref object NumberFormat)
		{
			m_obj.InsertFormula(ref Formula, ref NumberFormat);
		}

		public void InsertParagraph()
		{
			m_obj.InsertParagraph();
		}

		public void InsertParagraphAfter()
		{
			m_obj.InsertParagraphAfter();
		}

		public void InsertParagraphBefore()
		{
			m_obj.InsertParagraphBefore();
		}

		public void InsertRows(ref object NumRows)
		{
			m_obj.InsertRows(ref NumRows);
		}

		public void InsertRowsAbove(ref object NumRows)
		{
			m_obj.InsertRowsAbove(ref NumRows);
		}

		public void InsertRowsBelow(ref object NumRows)
		{
			m_obj.InsertRowsBelow(ref NumRows);
		}

		public void InsertStyleSeparator()
		{
			m_obj.InsertStyleSeparator();
		}

		public void InsertSymbol(int CharacterNumber, ref object Font, ref object Unicode, ref object Bias)
		{
			m_obj.InsertSymbol(CharacterNumber, ref Font, ref Unicode, ref Bias);
		}

		public void InsertXML(string XML, ref object Transform)
		{
			m_obj.InsertXML(XML, ref Transform);
		}

		public bool IsEndOfRowMark { get { return m_obj.IsEndOfRowMark; } }

		public bool IsEqual(Prirevia.Office.Framework.Word.Range Range)
		{
			// Uses the same as-cast unwrapping as InRange and InStory. A mismatched underlying
			// object reaches Word as null.
			return m_obj.IsEqual(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Range);
		}

		public void ItalicRun()
		{
			m_obj.ItalicRun();
		}

		public bool LanguageDetected 
		{ 
			get
			{
				return m_obj.LanguageDetected;
			}
			set
			{
				m_obj.LanguageDetected = value;
			}
		}

		public Prirevia.Office.Framework.Word.WdLanguageID LanguageID 
		{ 
			get
			{
				// All three language properties convert WdLanguageID by numeric cast in both
				// directions, so an interop value with no framework member still comes through as
				// an unnamed enum value.
				return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageID;
			}
			set
			{
				m_obj.LanguageID = (Microsoft.Office.Interop.Word.WdLanguageID)value;
			}
		}

		public Prirevia.Office.Framework.Word.WdLanguageID LanguageIDFarEast 
		{ 
			get
			{
				return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageIDFarEast;
			}
			set
			{
				m_obj.LanguageIDFarEast = (Microsoft.Office.Interop.Word.WdLanguageID)value;
			}
		}

		public Prirevia.Office.Framework.Word.WdLanguageID LanguageIDOther 
		{ 
			get
			{
				return (Prirevia.Office.Framework.Word.WdLanguageID)m_obj.LanguageIDOther;
			}
			set
			{
				m_obj.LanguageIDOther = (Microsoft.Office.Interop.Word.WdLanguageID)value;
			}
		}

		public void LtrPara()
		{
			m_obj.LtrPara();
		}

		public void LtrRun()
		{
			m_obj.LtrRun();
		}

		public int Move(ref object Unit, ref object Count)
		{
			return m_obj.Move(ref Unit, ref Count);
		}

		public int MoveDown(ref object Unit, ref object Count, ref object Extend)
		{
			return m_obj.MoveDown(ref Unit, ref Count, ref Extend);
		}

		public int MoveEnd(ref object Unit, ref object Count)
		{
			return m_obj.MoveEnd(ref Unit, ref Count);
		}

		public int MoveEndUntil(ref object Cset, ref object Count)
		{
			return m_obj.MoveEndUntil(ref Cset, ref Count);
		}

		public int MoveEndWhile(ref object Cset, ref object Count)
		{
			return m_obj.MoveEndWhile(ref Cset, ref Count);
		}

		public int MoveLeft(ref object Unit, ref object Count, ref object Extend)
		{
			return m_obj.MoveLeft(ref Unit, ref Count, ref Extend);
		}

		public int MoveRight(ref object Unit, ref object Count, ref object Extend)
		{
			return m_obj.MoveRight(ref Unit, ref Count, ref Extend);
		}
	
		public int MoveStart(ref object Unit, ref object Count)
		{
			return m_obj.MoveStart(ref Unit, ref Count);
		}

		public int MoveStartUntil(ref object Cset, ref object Count)
		{
			return m_obj.MoveStartUntil(ref Cset, ref Count);
		}

		public int MoveStartWhile(ref object Cset, ref object Count)
		{
			return m_obj.MoveStartWhile(ref Cset, ref Count);
		}

		public int MoveUntil(ref object Cset, ref object Count)
		{
			return m_obj.MoveUntil(ref Cset, ref Count);
		}

		public int MoveUp(ref object Unit, ref object Count, ref object Extend)
		{
			return m_obj.MoveUp(ref Unit, ref Count, ref Extend);
		}

		public int MoveWhile(ref object Cset, ref object Count)
		{
			return m_obj.MoveWhile(ref Cset, ref Count);
		}

		public Prirevia.Office.Framework.Word.Range Next(ref object Unit, ref object Count)
		{
			return Prirevia.Office.Word.Range.Create(m_obj.Next(ref Unit, ref Count));
		}

		public Prirevia.Office.Framework.Word.Field NextField()
		{
			return Prirevia.Office.Word.Field.Create(m_obj.NextField());
		}

		public Prirevia.Office.Framework.Word.Revision NextRevision(ref object Wrap)
		{
			return Prirevia.Office.Word.Revision.Create(m_obj.NextRevision(ref Wrap));
		}

		public void NextSubdocument()
		{
			m_obj.NextSubdocument();
		}

		/// <summary>
		/// Forwarded as a plain int in both directions. No enum or range conversion is applied.
		/// </summary>
		public int NoProofing
		{
			get
			{
				return m_obj.NoProofing;
			}
			set
			{
				m_obj.NoProofing = value;
			}
		}

		public Prirevia.Office.Framework.Word.WdTextOrientation Orientation
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdTextOrientation)m_obj.Orientation;
			}
			set
			{
				m_obj.Orientation = (Microsoft.Office.Interop.Word.WdTextOrientation)value;
			}
		}

		public Prirevia.Office.Framework.Word.PageSetup PageSetup
		{
			get
			{
				return Prirevia.Office.Word.PageSetup.Create(m_obj.PageSetup);
			}
			set
			{
				m_obj.PageSetup = (Microsoft.Office.Interop.Word.PageSetup) value.UnderlyingCOMObject;
			}
		}

		public Prirevia.Office.Framework.Word.ParagraphFormat ParagraphFormat
		{
			get
			{
				return Prirevia.Office.Word.ParagraphFormat.Create(m_obj.ParagraphFormat);
			}
			set
			{
				m_obj.ParagraphFormat = (Microsoft.Office.Interop.Word.ParagraphFormat) value.UnderlyingCOMObject;
			}
		}

		public Prirevia.Office.Framework.Word.Paragraphs Paragraphs { get { return Prirevia.Office.Word.Paragraphs.Create(m_obj.Paragraphs); } }

		/// <summary>
		/// Returned raw, not wrapped, because its COM type is not fixed. Callers can pass it to a
		/// type-checking Create, such as the object overload above, to get a wrapper.
		/// </summary>
		public object Parent { get { return m_obj.Parent; } }

		public void Paste()
		{
			m_obj.Paste();
		}

		public void PasteAndFormat(Prirevia.Office.Framework.Word.WdRecoveryType Type)
		{
			// Type is cast to the interop WdRecoveryType by numeric value, and Word performs the
			// paste using the current clipboard contents.
			m_obj.PasteAndFormat((Microsoft.Office.Interop.Word.WdRecoveryType)Type);
		}

		public void PasteAppendTable()
		{
			m_obj.PasteAppendTable();
		}

		public void PasteAsNestedTable()
		{
			m_obj.PasteAsNestedTable();
		}

		public void PasteExcelTable(bool LinkedToExcel, bool WordFormatting, bool RTF)
		{
			m_obj.PasteExcelTable(LinkedToExcel, WordFormatting, RTF);
		}

		public void PasteFormat()
		{
			m_obj.PasteFormat();
		}

		public void PasteSpecial(ref object IconIndex, ref object Link, ref object Placement, ref object DisplayAsIcon, ref object DataType, ref object IconFileName, ref object IconLabel)
		{
			m_obj.PasteSpecial(ref IconIndex, ref Link, ref Placement, ref DisplayAsIcon, ref DataType, ref IconFileName, ref IconLabel);
		}

		public Prirevia.Office.Framework.Word.Range Previous(ref object Unit, ref object Count)
		{
			// Next and Previous wrap Word's result through Range.Create. If Word returns null,
			// what comes back depends on Range.Create.
			return Prirevia.Office.Word.Range.Create(m_obj.Previous(ref Unit, ref Count));
		}

		public int PreviousBookmarkID
		{
			get
			{
				return m_obj.PreviousBookmarkID;
			}
		}

		public Prirevia.Office.Framework.Word.Field PreviousField()
		{
			return Prirevia.Office.Word.Field.Create(m_obj.PreviousField());
		}

		public Prirevia.Office.Framework.Word.Revision PreviousRevision(ref object Wrap)
		{
			return Prirevia.Office.Word.Revision.Create(m_obj.PreviousRevision(ref Wrap));
		}

		public void PreviousSubdocument()
		{
			m_obj.PreviousSubdocument();
		}

		public Prirevia.Office.Framework.Word.Range Range { get { return Prirevia.Office.Word.Range.Create(m_obj.Range); } }

		public Prirevia.Office.Framework.Word.Rows Rows { get { return Prirevia.Office.Word.Rows.Create(m_obj.Rows); } }

		public void RtlPara()
		{
			m_obj.RtlPara();
		}

		public void RtlRun()
		{
			m_obj.RtlRun();
		}

		public Prirevia.Office.Framework.Word.Sections Sections { get { return Prirevia.Office.Word.Sections.Create(m_obj.Sections); } }

		public void Select()
		{
			m_obj.Select();
		}

		public void SelectCell()
		{
			m_obj.SelectCell();
		}

		public void SelectColumn()
		{
			m_obj.SelectColumn();
		}

		public void SelectCurrentAlignment()
		{
			m_obj.SelectCurrentAlignment();
		}

		public void SelectCurrentColor()
		{
			m_obj.SelectCurrentColor();
		}

		public void SelectCurrentFont()
		{
			m_obj.SelectCurrentFont();
		}

		public void SelectCurrentIndent()
		{
			m_obj.SelectCurrentIndent();
		}

		public void SelectCurrentSpacing()
		{
			m_obj.SelectCurrentSpacing();
		}

		public void SelectCurrentTabs()
		{
			m_obj.SelectCurrentTabs();
		}

		public void SelectRow()
		{
			m_obj.SelectRow();
		}

		public Prirevia.Office.Framework.Word.Sentences Sentences { get { return Prirevia.Office.Word.Sentences.Create(m_obj.Sentences); } }

		/// <summary>
		/// Start and End are passed to Word in this order and are not checked against each other or
		/// against StoryLength here.
		/// </summary>
		public void SetRange(int Start, int End)
		{
			m_obj.SetRange(Start, End);
		}

		public Prirevia.Office.Framework.Word.Shading Shading { get { return Prirevia.Office.Word.Shading.Create(m_obj.Shading); } }

		public Prirevia.Office.Framework.Word.ShapeRange ShapeRange { get { return Prirevia.Office.Word.ShapeRange.Create(m_obj.ShapeRange); } }

		public void Shrink()
		{
			m_obj.Shrink();
		}

		public void ShrinkDiscontiguousSelection()
		{
			m_obj.ShrinkDiscontiguousSelection();
		}

		public Prirevia.Office.Framework.Word.SmartTags SmartTags { get { return Prirevia.Office.Word.SmartTags.Create(m_obj.SmartTags); } }

		public void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID, ref object SubFieldNumber, ref object SubFieldNumber2, ref object SubFieldNumber3)
		{
			// The twenty-two sort arguments pass through by reference with no conversion. Sort2000
			// and SortOld below do the same with their shorter lists.
			m_obj.Sort(ref ExcludeHeader, ref FieldNumber, ref SortFieldType, ref SortOrder, ref FieldNumber2, ref SortFieldType2, ref SortOrder2, ref FieldNumber3, ref SortFieldType3, ref SortOrder3, ref SortColumn, ref Separator, ref CaseSensitive, ref BidiSort, ref IgnoreThe, ref IgnoreKashida, ref IgnoreDiacritics, ref IgnoreHe, ref LanguageID, ref SubFieldNumber, ref SubFieldNumber2, ref SubFieldNumber3);
		}
        
		public void Sort2000(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID)
		{
			m_obj.Sort2000(ref ExcludeHeader, ref FieldNumber, ref SortFieldType, ref SortOrder, ref FieldNumber2, ref SortFieldType2, ref SortOrder2, ref FieldNumber3, ref SortFieldType3, ref SortOrder3, ref SortColumn, ref Separator, ref CaseSensitive, ref BidiSort, ref IgnoreThe, ref IgnoreKashida, ref IgnoreDiacritics, ref IgnoreHe, ref LanguageID);
		}

		public void SortAscending()
		{
			m_obj.SortAscending();
		}

		public void SortDescending()
		{
			m_obj.SortDescending();
		}
        
		public void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object LanguageID)
		{
			m_obj.SortOld(ref ExcludeHeader, ref FieldNumber, ref SortFieldType, ref SortOrder, ref FieldNumber2, ref SortFieldType2, ref SortOrder2, ref FieldNumber3, ref SortFieldType3, ref SortOrder3, ref SortColumn, ref Separator, ref CaseSensitive, ref LanguageID);
		}

		public void SplitTable()
		{
			m_obj.SplitTable();
		}

		public int Start
		{
			get
			{
				return m_obj.Start;
			}
			set
			{
				// Each write goes straight to Word, so assigning Start and then End performs two
				// separate updates, with no batching in the wrapper.
				m_obj.Start = value;
			}
		}

		public bool StartIsActive
		{
			get
			{
				return m_obj.StartIsActive;
			}
			set
			{
				m_obj.StartIsActive = value;
			}
		}

		public int StartOf(ref object Unit, ref object Extend)
		{
			return m_obj.StartOf(ref Unit, ref Extend);
		}

		public int StoryLength { get { return m_obj.StoryLength; } }

		public Prirevia.Office.Framework.Word.WdStoryType StoryType { get { return (Prirevia.Office.Framework.Word.WdStoryType)m_obj.StoryType; } }

		public Prirevia.Office.Framework.Word.Tables Tables { get { return Prirevia.Office.Word.Tables.Create(m_obj.Tables); } }

		public string Text
		{
			get
			{
				return m_obj.Text;
			}
			set
			{
				// Text is read and written as a plain string on every access. The wrapper does no
				// caching, so a read after Word has changed the selection shows Word's current
				// text.
				m_obj.Text = value;
			}
		}

		public void ToggleCharacterCode()
		{
			m_obj.ToggleCharacterCode();
		}

		public Prirevia.Office.Framework.Word.Tables TopLevelTables { get { return Prirevia.Office.Word.Tables.Create(m_obj.TopLevelTables); } }

		/// <summary>
		/// Read-only. The interop WdSelectionType is cast by numeric value to the framework enum.
		/// </summary>
		public Prirevia.Office.Framework.Word.WdSelectionType Type { get { return (Prirevia.Office.Framework.Word.WdSelectionType)m_obj.Type; } }

		public void TypeBackspace()
		{
			m_obj.TypeBackspace();
		}

		public void TypeParagraph()
		{
			m_obj.TypeParagraph();
		}

		public void TypeText(string Text)
		{
			m_obj.TypeText(Text);
		}

		public void WholeStory()
		{
			m_obj.WholeStory();
		}

		public Prirevia.Office.Framework.Word.Words Words { get { return Prirevia.Office.Word.Words.Create(m_obj.Words); } }

		public Prirevia.Office.Framework.Word.XMLNodes XMLNodes { get { return Prirevia.Office.Word.XMLNodes.Create(m_obj.XMLNodes); } }

		public Prirevia.Office.Framework.Word.XMLNode XMLParentNode { get { return Prirevia.Office.Word.XMLNode.Create(m_obj.XMLParentNode); } }

		public object get_Information(Prirevia.Office.Framework.Word.WdInformation Type)
		{
			// Only the Type argument is converted. The result is returned as Word's raw object,
			// with no wrapping, whatever kind of value that information item yields.
			return m_obj.get_Information((Microsoft.Office.Interop.Word.WdInformation)Type);
		}

		public object get_Style()
		{
			// Returned raw, as get_Information is. It is not turned into a Style wrapper, so
			// callers that want one must wrap it themselves.
			return m_obj.get_Style();
		}

		public string get_XML(bool DataOnly)
		{
			// DataOnly is passed straight through, and the XML string comes back unchanged.
			return m_obj.get_XML(DataOnly);
		}

		public void set_Style(ref object prop)
		{
			// Only Prirevia.Office.Word.Style is recognised. A value that implements the framework
			// style interface some other way is passed through still wrapped.
			Prirevia.Office.Word.Style lp_prop = prop as Prirevia.Office.Word.Style;
			if (lp_prop != null)
			{
				// The unwrapped style goes to Word through the local r_prop, so anything Word
				// writes back by reference lands in r_prop and is dropped. The caller's prop still
				// holds the wrapper afterwards.
				object r_prop = lp_prop.UnderlyingCOMObject;
				m_obj.set_Style(ref r_prop);
			}
			else
			{
				// Here prop itself is passed by reference, so a string, a number or a raw COM
				// style reaches Word unchanged, and any value Word writes back reaches the caller.
				m_obj.set_Style(ref prop);
			}
		}
	}
}
