/*
 * Wraps a Word Paragraph interop object behind the Framework Paragraph interface, using the same
 * scheme as the other wrappers. Create reuses a wrapper the static registry already holds for the
 * COM object's key, or constructs one that registers itself, and the finalizer takes the entry out
 * again. Members forward to the COM object. Word objects coming back, including the paragraph's
 * Format, Range and neighbouring paragraphs, are wrapped through their classes' Create, and
 * wrappers passed in are unwrapped through UnderlyingCOMObject.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 0108


namespace Prirevia.Office.Word
{
    public partial class Paragraph : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Paragraph
    {
        //use a dictionary for the instances because quick lookup matters
        private static Prirevia.Office.Wrappers.WrapperDictionary<Paragraph> s_Instances =
        new Prirevia.Office.Wrappers.WrapperDictionary<Paragraph>();

                //instance members
        private Microsoft.Office.Interop.Word.Paragraph m_obj;
        /// <summary>
        /// The entry this wrapper added to the registry, kept so the finalizer can remove that same
        /// entry.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<Paragraph> m_WeakWrapper;

        /// <summary>
        /// Null in, null out, with no registry access. For a non-null object, a new WeakKey is
        /// built from it and looked up; a new wrapper is constructed only when Find returns null,
        /// and the constructor then registers it.
        /// </summary>
        public static Paragraph Create(Microsoft.Office.Interop.Word.Paragraph obj)
        {
            Paragraph res = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

                //try to find the wrapper already
                res = s_Instances.Find(key);

                //not found... hence creating 
                if (res == null)
                    res = new Paragraph(obj, key);
            }
            return res;
        }

        /// <summary>
        /// Dispatches on the runtime type: a Word Paragraph goes to the typed overload. Otherwise
        /// the value is cast to this wrapper, which returns an existing Paragraph wrapper unchanged
        /// and null for anything else, null included.
        /// </summary>
        public static Paragraph Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Paragraph))
                return obj as Paragraph;
            return Create(obj as Microsoft.Office.Interop.Word.Paragraph);
        }

        /// <summary>
        /// Reached only from Create after a failed lookup. The key passed in is the one used for
        /// that lookup, so the new entry is filed under it.
        /// </summary>
        private Paragraph(Microsoft.Office.Interop.Word.Paragraph obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            //add the weak boy thing
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Paragraph>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's registry entry when it is collected; nothing here releases the
        /// underlying Word paragraph.
        /// </summary>
        ~Paragraph()
        {
            //remove the weak boy thing
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Exposes the raw Word paragraph so other wrappers can hand it back to Word.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }

        /// <summary>
        /// Int settings cross unchanged in both directions, here and in the other int properties of
        /// this class.
        /// </summary>
        public int AddSpaceBetweenFarEastAndAlpha
        {
            get
            {
                return m_obj.AddSpaceBetweenFarEastAndAlpha;
            }
            set
            {
                m_obj.AddSpaceBetweenFarEastAndAlpha = value;
            }
        }
        public int AddSpaceBetweenFarEastAndDigit
        {
            get
            {
                return m_obj.AddSpaceBetweenFarEastAndDigit;
            }
            set
            {
                m_obj.AddSpaceBetweenFarEastAndDigit = value;
            }
        }
        /// <summary>
        /// Enum conversion is a numeric cast each way, so both enum types must number their members
        /// alike. A number with no matching member is kept as is.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdParagraphAlignment Alignment
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdParagraphAlignment)m_obj.Alignment;
            }
            set
            {
                m_obj.Alignment = (Microsoft.Office.Interop.Word.WdParagraphAlignment)value;
            }
        }
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }
        public int AutoAdjustRightIndent
        {
            get
            {
                return m_obj.AutoAdjustRightIndent;
            }
            set
            {
                m_obj.AutoAdjustRightIndent = value;
            }
        }
        public Prirevia.Office.Framework.Word.WdBaselineAlignment BaseLineAlignment
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdBaselineAlignment)m_obj.BaseLineAlignment;
            }
            set
            {
                m_obj.BaseLineAlignment = (Microsoft.Office.Interop.Word.WdBaselineAlignment)value;
            }
        }
        public Prirevia.Office.Framework.Word.Borders Borders
        {
            get
            {
                // Borders comes back wrapped through Borders.Create on every read.
                return Prirevia.Office.Word.Borders.Create(m_obj.Borders);
            }
            set
            {
                // Unwraps the given wrapper before assigning. Null throws NullReferenceException,
                // and an underlying object that is not a Word Borders throws InvalidCastException.
                m_obj.Borders = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject;
            }
        }
        /// <summary>
        /// Float measures pass through with no unit conversion or range check, as do the indent,
        /// spacing and line-unit properties below.
        /// </summary>
        public float CharacterUnitFirstLineIndent
        {
            get
            {
                return m_obj.CharacterUnitFirstLineIndent;
            }
            set
            {
                m_obj.CharacterUnitFirstLineIndent = value;
            }
        }
        public float CharacterUnitLeftIndent
        {
            get
            {
                return m_obj.CharacterUnitLeftIndent;
            }
            set
            {
                m_obj.CharacterUnitLeftIndent = value;
            }
        }
        public float CharacterUnitRightIndent
        {
            get
            {
                return m_obj.CharacterUnitRightIndent;
            }
            set
            {
                m_obj.CharacterUnitRightIndent = value;
            }
        }
        /// <summary>
        /// Forwards to Word and keeps no state here; the other void formatting methods in this
        /// class do the same.
        /// </summary>
        public void CloseUp()
        {
            m_obj.CloseUp();
        }
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }
        public int DisableLineHeightGrid
        {
            get
            {
                return m_obj.DisableLineHeightGrid;
            }
            set
            {
                m_obj.DisableLineHeightGrid = value;
            }
        }
        /// <summary>
        /// Read-only: the drop cap object is wrapped on each read, with no setter.
        /// </summary>
        public Prirevia.Office.Framework.Word.DropCap DropCap
        {
            get
            {
                return Prirevia.Office.Word.DropCap.Create(m_obj.DropCap);
            }
        }
        public int FarEastLineBreakControl
        {
            get
            {
                return m_obj.FarEastLineBreakControl;
            }
            set
            {
                m_obj.FarEastLineBreakControl = value;
            }
        }
        public float FirstLineIndent
        {
            get
            {
                return m_obj.FirstLineIndent;
            }
            set
            {
                m_obj.FirstLineIndent = value;
            }
        }
        public Prirevia.Office.Framework.Word.ParagraphFormat Format
        {
            get
            {
                // Wrapped through ParagraphFormat.Create, which reuses a ParagraphFormat wrapper
                // already registered for the returned object's key.
                return Prirevia.Office.Word.ParagraphFormat.Create(m_obj.Format);
            }
            set
            {
                // Passes the format's raw Word object back. A null value throws
                // NullReferenceException, and a format wrapper whose UnderlyingCOMObject is not a
                // Word ParagraphFormat throws InvalidCastException.
                m_obj.Format = (Microsoft.Office.Interop.Word.ParagraphFormat)value.UnderlyingCOMObject;
            }
        }
        public int HalfWidthPunctuationOnTopOfLine
        {
            get
            {
                return m_obj.HalfWidthPunctuationOnTopOfLine;
            }
            set
            {
                m_obj.HalfWidthPunctuationOnTopOfLine = value;
            }
        }
        public int HangingPunctuation
        {
            get
            {
                return m_obj.HangingPunctuation;
            }
            set
            {
                m_obj.HangingPunctuation = value;
            }
        }
        public int Hyphenation
        {
            get
            {
                return m_obj.Hyphenation;
            }
            set
            {
                m_obj.Hyphenation = value;
            }
        }
        /// <summary>
        /// The ID string crosses unchanged; the wrapper does not check it.
        /// </summary>
        public string ID
        {
            get
            {
                return m_obj.ID;
            }
            set
            {
                m_obj.ID = value;
            }
        }
        /// <summary>
        /// Indent and Outdent take no arguments and forward one call each.
        /// </summary>
        public void Indent()
        {
            m_obj.Indent();
        }
        /// <summary>
        /// Count arrives as a short and is handed to Word unchanged, with its meaning and range
        /// left to Word.
        /// </summary>
        public void IndentCharWidth(short Count)
        {
            m_obj.IndentCharWidth(Count);
        }
        public void IndentFirstLineCharWidth(short Count)
        {
            m_obj.IndentFirstLineCharWidth(Count);
        }
        /// <summary>
        /// Only a getter exists, so this flag cannot be set through the wrapper.
        /// </summary>
        public bool IsStyleSeparator
        {
            get
            {
                return m_obj.IsStyleSeparator;
            }
        }
        public int KeepTogether
        {
            get
            {
                return m_obj.KeepTogether;
            }
            set
            {
                m_obj.KeepTogether = value;
            }
        }
        public int KeepWithNext
        {
            get
            {
                return m_obj.KeepWithNext;
            }
            set
            {
                m_obj.KeepWithNext = value;
            }
        }
        public float LeftIndent
        {
            get
            {
                return m_obj.LeftIndent;
            }
            set
            {
                m_obj.LeftIndent = value;
            }
        }
        public float LineSpacing
        {
            get
            {
                return m_obj.LineSpacing;
            }
            set
            {
                m_obj.LineSpacing = value;
            }
        }
        /// <summary>
        /// Same numeric enum cast as Alignment.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdLineSpacing LineSpacingRule
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdLineSpacing)m_obj.LineSpacingRule;
            }
            set
            {
                m_obj.LineSpacingRule = (Microsoft.Office.Interop.Word.WdLineSpacing)value;
            }
        }
        public float LineUnitAfter
        {
            get
            {
                return m_obj.LineUnitAfter;
            }
            set
            {
                m_obj.LineUnitAfter = value;
            }
        }
        public float LineUnitBefore
        {
            get
            {
                return m_obj.LineUnitBefore;
            }
            set
            {
                m_obj.LineUnitBefore = value;
            }
        }
        /// <summary>
        /// Count is passed by reference, so a change Word makes to it reaches the caller. The
        /// result goes through Create, so a null from Word stays null and a paragraph already
        /// wrapped returns its registered wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Word.Paragraph Next(ref object Count)
        {
            return Create(m_obj.Next(ref Count));
        }
        public int NoLineNumber
        {
            get
            {
                return m_obj.NoLineNumber;
            }
            set
            {
                m_obj.NoLineNumber = value;
            }
        }
        public void OpenOrCloseUp()
        {
            m_obj.OpenOrCloseUp();
        }
        public void OpenUp()
        {
            m_obj.OpenUp();
        }
        public void Outdent()
        {
            m_obj.Outdent();
        }
        /// <summary>
        /// Outline methods forward one call each and keep nothing in the wrapper.
        /// </summary>
        public void OutlineDemote()
        {
            m_obj.OutlineDemote();
        }
        public void OutlineDemoteToBody()
        {
            m_obj.OutlineDemoteToBody();
        }
        public Prirevia.Office.Framework.Word.WdOutlineLevel OutlineLevel
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdOutlineLevel)m_obj.OutlineLevel;
            }
            set
            {
                m_obj.OutlineLevel = (Microsoft.Office.Interop.Word.WdOutlineLevel)value;
            }
        }
        public void OutlinePromote()
        {
            m_obj.OutlinePromote();
        }
        public int PageBreakBefore
        {
            get
            {
                return m_obj.PageBreakBefore;
            }
            set
            {
                m_obj.PageBreakBefore = value;
            }
        }
        public object Parent
        {
            get
            {
                // Returned raw, not wrapped, so callers get the Word object itself.
                return m_obj.Parent;
            }
        }
        /// <summary>
        /// Mirror of Next: Count goes by reference, the result goes through Create, and a null
        /// stays null.
        /// </summary>
        public Prirevia.Office.Framework.Word.Paragraph Previous(ref object Count)
        {
            return Create(m_obj.Previous(ref Count));
        }
        public Prirevia.Office.Framework.Word.Range Range
        {
            get
            {
                // The paragraph's range is wrapped through Range.Create on each read; there is no
                // setter.
                return Prirevia.Office.Word.Range.Create(m_obj.Range);
            }
        }
        public Prirevia.Office.Framework.Word.WdReadingOrder ReadingOrder
        {
            get
            {
                return (Prirevia.Office.Framework.Word.WdReadingOrder)m_obj.ReadingOrder;
            }
            set
            {
                m_obj.ReadingOrder = (Microsoft.Office.Interop.Word.WdReadingOrder)value;
            }
        }
        /// <summary>
        /// Forwards to Word. Since the wrapper caches no format values, later reads see Word's
        /// state after the reset.
        /// </summary>
        public void Reset()
        {
            m_obj.Reset();
        }
        public float RightIndent
        {
            get
            {
                return m_obj.RightIndent;
            }
            set
            {
                m_obj.RightIndent = value;
            }
        }
        /// <summary>
        /// SelectNumber forwards with no arguments and returns nothing.
        /// </summary>
        public void SelectNumber()
        {
            m_obj.SelectNumber();
        }
        /// <summary>
        /// Shading is read-only here and wrapped on each read.
        /// </summary>
        public Prirevia.Office.Framework.Word.Shading Shading
        {
            get
            {
                return Prirevia.Office.Word.Shading.Create(m_obj.Shading);
            }
        }
        /// <summary>
        /// Space1, Space15 and Space2 each make one argument-free call to Word.
        /// </summary>
        public void Space1()
        {
            m_obj.Space1();
        }
        public void Space15()
        {
            m_obj.Space15();
        }
        public void Space2()
        {
            m_obj.Space2();
        }
        public float SpaceAfter
        {
            get
            {
                return m_obj.SpaceAfter;
            }
            set
            {
                m_obj.SpaceAfter = value;
            }
        }
        public int SpaceAfterAuto
        {
            get
            {
                return m_obj.SpaceAfterAuto;
            }
            set
            {
                m_obj.SpaceAfterAuto = value;
            }
        }
        public float SpaceBefore
        {
            get
            {
                return m_obj.SpaceBefore;
            }
            set
            {
                m_obj.SpaceBefore = value;
            }
        }
        public int SpaceBeforeAuto
        {
            get
            {
                return m_obj.SpaceBeforeAuto;
            }
            set
            {
                m_obj.SpaceBeforeAuto = value;
            }
        }
        /// <summary>
        /// Tab indent counts go to Word as given, like IndentCharWidth.
        /// </summary>
        public void TabHangingIndent(short Count)
        {
            m_obj.TabHangingIndent(Count);
        }
        public void TabIndent(short Count)
        {
            m_obj.TabIndent(Count);
        }
        /// <summary>
        /// TabStops is wrapped on read. The setter below unwraps the same way as Borders, with the
        /// same exceptions for null or a mismatched object.
        /// </summary>
        public Prirevia.Office.Framework.Word.TabStops TabStops
        {
            get
            {
                return Prirevia.Office.Word.TabStops.Create(m_obj.TabStops);
            }
            set
            {
                m_obj.TabStops = (Microsoft.Office.Interop.Word.TabStops)value.UnderlyingCOMObject;
            }
        }
        public int WidowControl
        {
            get
            {
                return m_obj.WidowControl;
            }
            set
            {
                m_obj.WidowControl = value;
            }
        }
        public int WordWrap
        {
            get
            {
                return m_obj.WordWrap;
            }
            set
            {
                m_obj.WordWrap = value;
            }
        }
        public object get_Style()
        {
            // The style comes back as a raw object and is not wrapped.
            return m_obj.get_Style();
        }
        public void set_Style(ref object prop)
        {
            // prop goes by reference, so a value Word writes back into it is visible to the
            // caller.
            m_obj.set_Style(ref prop);
        }
    }
}
