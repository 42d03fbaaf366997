/*
 * Wraps a Word ParagraphFormat interop object behind the Framework ParagraphFormat interface.
 * Create builds a key from the COM object and asks the static registry shared by all
 * ParagraphFormat wrappers for an existing wrapper. It constructs and registers a new one only
 * when none is found, and the finalizer removes that registration. The properties and methods
 * forward to the COM object: plain values pass through as they are, enums are converted by
 * casting, returned Word objects are wrapped through the matching class's Create, and incoming
 * wrappers are unwrapped through UnderlyingCOMObject.
 */
using System.Collections.Generic;

#pragma warning disable 0108


namespace Prirevia.Office.Word
{
    public partial class ParagraphFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ParagraphFormat
    {
        //use a dictionary for the instances because quick lookup matters
        private static Prirevia.Office.Wrappers.WrapperDictionary<ParagraphFormat> s_Instances =
        new Prirevia.Office.Wrappers.WrapperDictionary<ParagraphFormat>();

                //instance members
        private Microsoft.Office.Interop.Word.ParagraphFormat m_obj;
        /// <summary>
        /// Holds the registry entry made in the constructor so the finalizer removes exactly that
        /// entry and no other.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<ParagraphFormat> m_WeakWrapper;

        /// <summary>
        /// Returns null for null input without touching the registry. Otherwise, if Find matches
        /// the new key to a registered wrapper, that wrapper is reused; only on a miss is a new one
        /// built.
        /// </summary>
        public static ParagraphFormat Create(Microsoft.Office.Interop.Word.ParagraphFormat obj)
        {
            ParagraphFormat res = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);

                //try to find the wrapper already
                res = s_Instances.Find(key);

                //not found... hence creating 
                if (res == null)
                    res = new ParagraphFormat(obj, key);
            }
            return res;
        }

        /// <summary>
        /// Accepts untyped values: a Word interop object goes through the typed overload, an
        /// existing ParagraphFormat wrapper is returned as it is, and any other value or null
        /// yields null.
        /// </summary>
        public static ParagraphFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.ParagraphFormat))
                return obj as ParagraphFormat;
            return Create(obj as Microsoft.Office.Interop.Word.ParagraphFormat);
        }

        /// <summary>
        /// Private, so wrappers are made only through Create, which has already searched the
        /// registry for the key passed in.
        /// </summary>
        private ParagraphFormat(Microsoft.Office.Interop.Word.ParagraphFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            //add the weak boy thing
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ParagraphFormat>(key, this);
            // Registration happens here, so the wrapper can be found by later Create calls as soon
            // as it exists.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs on the finalizer thread when the wrapper is collected and drops its registry entry.
        /// It does not release the COM object itself.
        /// </summary>
        ~ParagraphFormat()
        {
            //remove the weak boy thing
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Gives setters elsewhere, such as Paragraph.Format, the raw Word object to assign back to
        /// Word.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }

        /// <summary>
        /// Word exposes this setting as an int, and it crosses in both directions unchanged; the
        /// same holds for the other int properties below.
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
        /// Enum values are converted by casting their number, so the Framework and interop enums
        /// must give each member the same number. A number with no matching member passes through
        /// as is.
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
                // The Word application object is wrapped through Application.Create instead of
                // being returned raw.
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
                // Each read wraps the Borders object Word returns through Borders.Create.
                return Prirevia.Office.Word.Borders.Create(m_obj.Borders);
            }
            set
            {
                // The setter unwraps the incoming wrapper. A null value throws
                // NullReferenceException here, and a wrapper whose underlying object is not a Word
                // Borders throws InvalidCastException.
                m_obj.Borders = (Microsoft.Office.Interop.Word.Borders)value.UnderlyingCOMObject;
            }
        }
        /// <summary>
        /// Float values are passed through with no unit conversion or range check, here and in the
        /// indent and spacing properties below.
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
        /// Forwards straight to Word with no state kept in the wrapper, as do the other void
        /// methods below.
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
        public Prirevia.Office.Framework.Word.ParagraphFormat Duplicate
        {
            get
            {
                // Goes through this class's own Create, so the duplicate Word returns gets a
                // matching registered wrapper if one exists, otherwise a new one; a null result
                // stays null.
                return Create(m_obj.Duplicate);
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
        /// Count is handed to Word as the short it arrives as; its meaning and allowed range are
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
        /// Converted between the two enum types by number, like Alignment above.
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
                // Parent is returned as the raw object Word gives, not wrapped, so callers receive
                // interop types here.
                return m_obj.Parent;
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
        /// Forwards to Word. The wrapper keeps no copy of any format value that could go stale
        /// after a reset.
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
        /// Read-only on this wrapper: the Shading object is wrapped on each read, and there is no
        /// setter to replace it.
        /// </summary>
        public Prirevia.Office.Framework.Word.Shading Shading
        {
            get
            {
                return Prirevia.Office.Word.Shading.Create(m_obj.Shading);
            }
        }
        /// <summary>
        /// Space1, Space15 and Space2 each forward a single call to Word and take no arguments.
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
        /// Like TabIndent below, the count goes to Word as given.
        /// </summary>
        public void TabHangingIndent(short Count)
        {
            m_obj.TabHangingIndent(Count);
        }
        public void TabIndent(short Count)
        {
            m_obj.TabIndent(Count);
        }
        public Prirevia.Office.Framework.Word.TabStops TabStops
        {
            get
            {
                return Prirevia.Office.Word.TabStops.Create(m_obj.TabStops);
            }
            set
            {
                // Same unwrapping as the Borders setter: null throws NullReferenceException, and a
                // wrapper over some other object fails the cast.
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
        /// <summary>
        /// The style is returned as a raw object, not wrapped.
        /// </summary>
        public object get_Style()
        {
            return m_obj.get_Style();
        }
        public void set_Style(ref object prop)
        {
            // prop is passed by reference straight through, so any change Word makes to the
            // argument is seen by the caller.
            m_obj.set_Style(ref prop);
        }
    }
}
