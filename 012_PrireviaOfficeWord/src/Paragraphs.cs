/*
 * Wraps a Word interop Paragraphs collection behind the Framework.Word.Paragraphs interface and
 * forwards each member to the held COM object. Wrappers come only from the static Create methods.
 * These look the COM object up in a static registry and build a wrapper only when none is found.
 * The private constructor registers each new wrapper and the finalizer removes it. Members that
 * return Word objects pass the COM result through that wrapper type's Create, enum members are
 * cast between the Framework and interop enum types, and setters that take wrappers unwrap them
 * through UnderlyingCOMObject.
 */
#pragma warning disable 1634, 1691
using System;
using Interop = Microsoft.Office.Interop.Word;
using Core = Prirevia.Office.Framework.Core;

using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Implementing IWrapperObject gives other wrappers a way to reach the COM collection through
    /// UnderlyingCOMObject when this wrapper is passed to them.
    /// </summary>
    public class Paragraphs : Framework.IWrapperObject, Framework.Word.Paragraphs
    {
        /// <summary>
        /// Set once in the constructor and read by every member with no null check, which holds
        /// because Create only reaches the constructor with a non-null object.
        /// </summary>
        private Interop.Paragraphs m_obj;
        /// <summary>
        /// This wrapper's own registry entry, kept so the finalizer removes exactly the entry the
        /// constructor added.
        /// </summary>
        private WeakWrapper<Paragraphs> m_WeakWrapper;
        /// <summary>
        /// A static registry shared by every Paragraphs wrapper, keyed by a WeakKey built from the
        /// COM object; Create searches it before constructing anything.
        /// </summary>
        private static WrapperDictionary<Paragraphs> s_Instances = new WrapperDictionary<Paragraphs>();

        /// <summary>
        /// A null COM object returns null. Otherwise a WeakKey is built and looked up. For example,
        /// wrapping the same collection twice: the first call finds nothing and constructs a
        /// wrapper, which registers itself, and a later call whose key Find matches gets that same
        /// wrapper back.
        /// </summary>
        public static Paragraphs Create(Interop.Paragraphs obj)
        {
            Paragraphs ret_obj = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret_obj = s_Instances.Find(key);

                if (ret_obj == null)
                {
                    ret_obj = new Paragraphs(obj, key);
                }
            }

            return ret_obj;
        }

        /// <summary>
        /// An interop Paragraphs goes to the typed overload and an existing Paragraphs wrapper is
        /// returned unchanged. Anything else, null included, yields null because the as cast fails.
        /// </summary>
        public static Paragraphs Create(object obj)
        {
            if (!(obj is Interop.Paragraphs))
                return obj as Paragraphs;

            return Create(obj as Interop.Paragraphs);
        }

        /// <summary>
        /// Private, so wrappers are made only through Create. Each constructed wrapper is added to
        /// the registry here, so the next Create with a matching key can find it.
        /// </summary>
        private Paragraphs(Interop.Paragraphs obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Paragraphs>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs on the finalizer thread when the wrapper is collected and drops its registry entry,
        /// so a later Create for the same COM object builds a new wrapper.
        /// </summary>
        ~Paragraphs()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Other wrappers' setters read this to get the raw COM object, as Borders, Format and
        /// TabStops below do with their arguments.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// The interop Add takes its argument by ref, so the unwrapped Range is first copied into a
        /// local object; the caller's Range variable is never reassigned. A null Range throws
        /// NullReferenceException before Word is called. The new COM paragraph is returned through
        /// Paragraph.Create.
        /// </summary>
        public Framework.Word.Paragraph Add(ref Framework.Word.Range Range)
        {
            object CastFrom_Range = Range.UnderlyingCOMObject;
            
            return (Paragraph.Create(m_obj.Add(ref CastFrom_Range)));
        }

        public int AddSpaceBetweenFarEastAndAlpha
        {
            get
            {
                return (m_obj.AddSpaceBetweenFarEastAndAlpha);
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
                return (m_obj.AddSpaceBetweenFarEastAndDigit);
            }
            set
            {
                m_obj.AddSpaceBetweenFarEastAndDigit = value;
            }
        }

        /// <summary>
        /// Casting between the Framework and interop enum types copies the numeric value, so both
        /// enums must give each member the same number. BaseLineAlignment, LineSpacingRule,
        /// OutlineLevel and ReadingOrder rely on this too.
        /// </summary>
        public Framework.Word.WdParagraphAlignment Alignment
        {
            get
            {
                return ((Framework.Word.WdParagraphAlignment)m_obj.Alignment);
            }
            set
            {
                m_obj.Alignment = (Interop.WdParagraphAlignment)value;
            }
        }

        /// <summary>
        /// The COM Application is wrapped on each read through Application.Create, so no
        /// Application wrapper is cached in this class.
        /// </summary>
        public Framework.Word.Application Application
        {
            get
            {
                return (Prirevia.Office.Word.Application.Create(m_obj.Application));
            }
        }

        public int AutoAdjustRightIndent
        {
            get
            {
                return (m_obj.AutoAdjustRightIndent);
            }
            set
            {
                m_obj.AutoAdjustRightIndent = value;
            }
        }

        public Framework.Word.WdBaselineAlignment BaseLineAlignment
        {
            get
            {
                return ((Framework.Word.WdBaselineAlignment)m_obj.BaseLineAlignment);
            }
            set
            {
                m_obj.BaseLineAlignment = (Interop.WdBaselineAlignment)value;
            }
        }

        /// <summary>
        /// The setter casts value.UnderlyingCOMObject to interop Borders. A null value throws
        /// NullReferenceException, and a wrapper around any other COM type throws
        /// InvalidCastException.
        /// </summary>
        public Framework.Word.Borders Borders
        {
            get
            {
                return (Prirevia.Office.Word.Borders.Create(m_obj.Borders));
            }
            set
            {
                m_obj.Borders = ((Interop.Borders)value.UnderlyingCOMObject);
            }
        }

        public float CharacterUnitFirstLineIndent
        {
            get
            {
                return ((float)m_obj.CharacterUnitFirstLineIndent);
            }
            set
            {
                m_obj.CharacterUnitFirstLineIndent = (float)value;
            }
        }

        public float CharacterUnitLeftIndent
        {
            get
            {
                return ((float)m_obj.CharacterUnitLeftIndent);
            }
            set
            {
                m_obj.CharacterUnitLeftIndent = (float)value;
            }
        }

        public float CharacterUnitRightIndent
        {
            get
            {
                return ((float)m_obj.CharacterUnitRightIndent);
            }
            set
            {
                m_obj.CharacterUnitRightIndent = (float)value;
            }
        }

        public void CloseUp()
        {
            m_obj.CloseUp();
        }

        /// <summary>
        /// Each read goes to Word, so the count includes paragraphs added after the last
        /// GetEnumerator snapshot.
        /// </summary>
        public int Count
        {
            get
            {
                return (m_obj.Count);
            }
        }

        public int Creator
        {
            get
            {
                return (m_obj.Creator);
            }
        }

        public void DecreaseSpacing()
        {
            m_obj.DecreaseSpacing();
        }

        public int DisableLineHeightGrid
        {
            get
            {
                return (m_obj.DisableLineHeightGrid);
            }
            set
            {
                m_obj.DisableLineHeightGrid = value;
            }
        }

        public int FarEastLineBreakControl
        {
            get
            {
                return (m_obj.FarEastLineBreakControl);
            }
            set
            {
                m_obj.FarEastLineBreakControl = value;
            }
        }

        /// <summary>
        /// The COM paragraph is wrapped through Paragraph.Create on every read; First and Last are
        /// not cached here.
        /// </summary>
        public Framework.Word.Paragraph First
        {
            get
            {
                return (Paragraph.Create(m_obj.First));
            }
        }

        public float FirstLineIndent
        {
            get
            {
                return ((float)m_obj.FirstLineIndent);
            }
            set
            {
                m_obj.FirstLineIndent = (float)value;
            }
        }

        /// <summary>
        /// The setter unwraps the same way as Borders, with the same exceptions for a null value or
        /// a wrapper around another COM type.
        /// </summary>
        public Framework.Word.ParagraphFormat Format
        {
            get
            {
                return (ParagraphFormat.Create(m_obj.Format));
            }
            set
            {
                m_obj.Format = ((Interop.ParagraphFormat)value.UnderlyingCOMObject);
            }
        }
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call. Each call replaces it, and while
        /// it is set it keeps that call's Paragraph wrappers reachable.
        /// </summary>
        private global::System.Collections.Generic.List<Paragraph> m_Enumerable;

        /// <summary>
        /// The whole COM collection is walked up front, each paragraph is wrapped into a new list,
        /// and that list's enumerator is returned. Iteration therefore sees a snapshot: paragraphs
        /// that Word adds or deletes afterwards do not appear. A document with 500 paragraphs needs
        /// 500 Paragraph.Create calls before the first item is returned. An earlier enumerator
        /// still in use keeps its own list, because the field holds only the newest one.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Paragraph>();

            // Every item is cast to Interop.Paragraph, so an item of any other type throws
            // InvalidCastException partway through the build.
            foreach (Interop.Paragraph obj in m_obj)
                m_Enumerable.Add(Paragraph.Create(obj));

            return m_Enumerable.GetEnumerator();
        }

        public int HalfWidthPunctuationOnTopOfLine
        {
            get
            {
                return (m_obj.HalfWidthPunctuationOnTopOfLine);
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
                return (m_obj.HangingPunctuation);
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
                return (m_obj.Hyphenation);
            }
            set
            {
                m_obj.Hyphenation = value;
            }
        }

        public void IncreaseSpacing()
        {
            m_obj.IncreaseSpacing();
        }

        public void Indent()
        {
            m_obj.Indent();
        }

        /// <summary>
        /// Count is passed to Word unchanged, with no range check in this wrapper.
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
                return (m_obj.KeepTogether);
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
                return (m_obj.KeepWithNext);
            }
            set
            {
                m_obj.KeepWithNext = value;
            }
        }

        public Framework.Word.Paragraph Last
        {
            get
            {
                return (Paragraph.Create(m_obj.Last));
            }
        }

        public float LeftIndent
        {
            get
            {
                return ((float)m_obj.LeftIndent);
            }
            set
            {
                m_obj.LeftIndent = (float)value;
            }
        }

        public float LineSpacing
        {
            get
            {
                return ((float)m_obj.LineSpacing);
            }
            set
            {
                m_obj.LineSpacing = (float)value;
            }
        }

        public Framework.Word.WdLineSpacing LineSpacingRule
        {
            get
            {
                return ((Framework.Word.WdLineSpacing)m_obj.LineSpacingRule);
            }
            set
            {
                m_obj.LineSpacingRule = (Interop.WdLineSpacing)value;
            }
        }

        public float LineUnitAfter
        {
            get
            {
                return ((float)m_obj.LineUnitAfter);
            }
            set
            {
                m_obj.LineUnitAfter = (float)value;
            }
        }

        public float LineUnitBefore
        {
            get
            {
                return ((float)m_obj.LineUnitBefore);
            }
            set
            {
                m_obj.LineUnitBefore = (float)value;
            }
        }

        public int NoLineNumber
        {
            get
            {
                return (m_obj.NoLineNumber);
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

        public void OutlineDemote()
        {
            m_obj.OutlineDemote();
        }

        public void OutlineDemoteToBody()
        {
            m_obj.OutlineDemoteToBody();
        }

        public Framework.Word.WdOutlineLevel OutlineLevel
        {
            get
            {
                return ((Framework.Word.WdOutlineLevel)m_obj.OutlineLevel);
            }
            set
            {
                m_obj.OutlineLevel = (Interop.WdOutlineLevel)value;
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
                return (m_obj.PageBreakBefore);
            }
            set
            {
                m_obj.PageBreakBefore = value;
            }
        }

        /// <summary>
        /// Returned as the raw COM object with no wrapping, so callers get an interop type here,
        /// unlike Application or First.
        /// </summary>
        public object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        public Framework.Word.WdReadingOrder ReadingOrder
        {
            get
            {
                return ((Framework.Word.WdReadingOrder)m_obj.ReadingOrder);
            }
            set
            {
                m_obj.ReadingOrder = (Interop.WdReadingOrder)value;
            }
        }

        public void Reset()
        {
            m_obj.Reset();
        }

        public float RightIndent
        {
            get
            {
                return ((float)m_obj.RightIndent);
            }
            set
            {
                m_obj.RightIndent = (float)value;
            }
        }

        public Framework.Word.Shading Shading
        {
            get
            {
                return (Prirevia.Office.Word.Shading.Create(m_obj.Shading));
            }
        }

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
                return ((float)m_obj.SpaceAfter);
            }
            set
            {
                m_obj.SpaceAfter = (float)value;
            }
        }

        public int SpaceAfterAuto
        {
            get
            {
                return (m_obj.SpaceAfterAuto);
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
                return ((float)m_obj.SpaceBefore);
            }
            set
            {
                m_obj.SpaceBefore = (float)value;
            }
        }

        public int SpaceBeforeAuto
        {
            get
            {
                return (m_obj.SpaceBeforeAuto);
            }
            set
            {
                m_obj.SpaceBeforeAuto = value;
            }
        }

        public void TabHangingIndent(short Count)
        {
            m_obj.TabHangingIndent(Count);
        }

        public void TabIndent(short Count)
        {
            m_obj.TabIndent(Count);
        }

        /// <summary>
        /// The setter unwraps value to interop TabStops, with the same exceptions as the Borders
        /// setter.
        /// </summary>
        public Framework.Word.TabStops TabStops
        {
            get
            {
                return (Prirevia.Office.Word.TabStops.Create(m_obj.TabStops));
            }
            set
            {
                m_obj.TabStops = ((Interop.TabStops)value.UnderlyingCOMObject);
            }
        }

        public int WidowControl
        {
            get
            {
                return (m_obj.WidowControl);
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
                return (m_obj.WordWrap);
            }
            set
            {
                m_obj.WordWrap = value;
            }
        }

        /// <summary>
        /// Style is exposed as a get/set method pair, and the getter returns Word's raw object with
        /// no wrapping or conversion.
        /// </summary>
        public object get_Style()
        {
            return m_obj.get_Style();
        }

        /// <summary>
        /// prop is passed by ref straight into the interop call, so anything Word writes back to
        /// the argument reaches the caller's variable.
        /// </summary>
        public void set_Style(ref object prop)
        {
            m_obj.set_Style(ref prop);
        }

        /// <summary>
        /// Index goes to the COM collection unchanged, and any check on its range happens in Word.
        /// The result is wrapped through Paragraph.Create.
        /// </summary>
        public Framework.Word.Paragraph this[int Index]
        {
            get
            {
                return (Paragraph.Create(m_obj[Index]));
            }
        }
    }
}
#pragma warning restore 1634, 1691
