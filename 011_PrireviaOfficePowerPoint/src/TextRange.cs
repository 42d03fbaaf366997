/*
 * Wraps a PowerPoint interop text range so callers work through the framework interface instead of
 * the COM type. Each wrapper is registered in the static s_Instances registry under a weak key
 * built from its COM object. Create looks the key up first and constructs a wrapper only on a
 * miss, and the constructor does the registration, so repeated calls for the same COM object share
 * one wrapper while it lives. Members forward to m_obj, cast framework enums to interop enums by
 * numeric value, and pass each returned range, font or format through the matching Create, so
 * results are wrapped and shared the same way.
 */
namespace Prirevia.Office.PowerPoint
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class TextRange : IWrapperObject, Framework.PowerPoint.TextRange
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.TextRange m_obj;
        /// <summary>
        /// Hands out the raw COM object for code that has to pass it back into interop calls
        /// expecting the interop type.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static TextRange Create(Microsoft.Office.Interop.PowerPoint.TextRange obj)
        {
            // Starts as null, so a null COM object yields a null wrapper without touching the
            // registry.
            TextRange wrapper = null;
            if (obj != null)
            {
                // A fresh key is built on every call, so reuse depends on s_Instances.Find
                // matching it against the key stored when the existing wrapper registered.
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                // On a miss the private constructor both builds and registers the wrapper, so no
                // separate Add is needed here.
                if (wrapper == null)
                    wrapper = new TextRange(obj, key);
            }

            return wrapper;
        }

        /// <summary>
        /// Untyped overload: a raw interop text range goes to the typed overload, an existing
        /// TextRange wrapper comes back as is, and any other value, null included, gives null
        /// through the as cast.
        /// </summary>
        public static TextRange Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.TextRange))
                return obj as TextRange;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.TextRange);
        }


        /// <summary>
        /// The registry entry for this wrapper, kept so the finalizer removes exactly this entry.
        /// </summary>
        private WeakWrapper<TextRange> m_WeakWrapper;
        private TextRange(Microsoft.Office.Interop.PowerPoint.TextRange obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<TextRange>(key, this);
            // Registration comes after m_obj is set, so a later Create that finds this entry gets
            // a wrapper that is ready to use.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's entry from s_Instances when the garbage collector finalizes it.
        /// </summary>
        ~TextRange()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Prirevia.Office.Framework.PowerPoint.ActionSettings ActionSettings
        {
            // Not cached here: each read asks COM again and goes through ActionSettings.Create,
            // which returns the registered wrapper when one exists.
            get { return Prirevia.Office.PowerPoint.ActionSettings.Create(m_obj.ActionSettings); }
        }

        public void AddPeriods()
        {
            m_obj.AddPeriods();
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }

        public float BoundHeight
        {
            get { return m_obj.BoundHeight; }
        }

        public float BoundLeft
        {
            get { return m_obj.BoundLeft; }
        }

        public float BoundTop
        {
            get { return m_obj.BoundTop; }
        }

        public float BoundWidth
        {
            get { return m_obj.BoundWidth; }
        }

        public void ChangeCase(Prirevia.Office.Framework.PowerPoint.PpChangeCase Type)
        {
            // The cast keeps the numeric value, so each framework PpChangeCase member must carry
            // the same number as its interop counterpart.
            m_obj.ChangeCase((Microsoft.Office.Interop.PowerPoint.PpChangeCase)Type);
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Characters(int Start, int Length)
        {
            // The sub-range comes back from COM as a new text range and is wrapped through Create;
            // a null COM result gives a null wrapper.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Characters(Start, Length));
        }

        public void Copy()
        {
            m_obj.Copy();
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public void Cut()
        {
            m_obj.Cut();
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Find(string FindWhat, int After, Prirevia.Office.Framework.Core.MsoTriState MatchCase, Prirevia.Office.Framework.Core.MsoTriState WholeWords)
        {
            // Both MsoTriState flags are cast by numeric value to the Office core enum, and the
            // range COM returns is wrapped through Create, null staying null.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Find(FindWhat, After, (Microsoft.Office.Core.MsoTriState)MatchCase, (Microsoft.Office.Core.MsoTriState)WholeWords));
        }

        public Prirevia.Office.Framework.PowerPoint.Font Font
        {
            get { return Prirevia.Office.PowerPoint.Font.Create(m_obj.Font); }
        }

        public int IndentLevel
        {
            set { m_obj.IndentLevel = value; }
            get { return m_obj.IndentLevel; }
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange InsertAfter(string NewText)
        {
            // Returns the range COM reports for the inserted text, wrapped, not this wrapper.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.InsertAfter(NewText));
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange InsertBefore(string NewText)
        {
            // Same as InsertAfter, for text placed before this range.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.InsertBefore(NewText));
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange InsertDateTime(Prirevia.Office.Framework.PowerPoint.PpDateTimeFormat DateTimeFormat, Prirevia.Office.Framework.Core.MsoTriState InsertAsField)
        {
            // Both enum arguments are cast by numeric value; the resulting range is wrapped like
            // the other insert members.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.InsertDateTime((Microsoft.Office.Interop.PowerPoint.PpDateTimeFormat)DateTimeFormat, (Microsoft.Office.Core.MsoTriState)InsertAsField));
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange InsertSlideNumber()
        {
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.InsertSlideNumber());
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange InsertSymbol(string FontName, int CharNumber, Prirevia.Office.Framework.Core.MsoTriState Unicode)
        {
            // FontName and CharNumber go to COM unchanged; only the Unicode flag is cast to the
            // Office core tri-state.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.InsertSymbol(FontName, CharNumber, (Microsoft.Office.Core.MsoTriState)Unicode));
        }

        public Prirevia.Office.Framework.Core.MsoLanguageID LanguageID
        {
            set { m_obj.LanguageID = (Microsoft.Office.Core.MsoLanguageID)value; }
            // Converts in both directions by numeric value between the framework and Office core
            // language id enums.
            get { return (Prirevia.Office.Framework.Core.MsoLanguageID)m_obj.LanguageID; }
        }

        public int Length
        {
            get { return m_obj.Length; }
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Lines(int Start, int Length)
        {
            // Same pattern as Characters: Start and Length reach COM unchanged and the result is
            // wrapped.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Lines(Start, Length));
        }

        public void LtrRun()
        {
            m_obj.LtrRun();
        }

        public Prirevia.Office.Framework.PowerPoint.ParagraphFormat ParagraphFormat
        {
            get { return Prirevia.Office.PowerPoint.ParagraphFormat.Create(m_obj.ParagraphFormat); }
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Paragraphs(int Start, int Length)
        {
            // Paragraph-based sub-range, wrapped the same way as Characters.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Paragraphs(Start, Length));
        }

        public object Parent
        {
            // Returned as the raw COM object, not wrapped; a caller can hand it to the untyped
            // Create overload of the matching wrapper class.
            get { return m_obj.Parent; }
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Paste()
        {
            // The pasted range returned by COM is wrapped through Create.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Paste());
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange PasteSpecial(Prirevia.Office.Framework.PowerPoint.PpPasteDataType DataType, Prirevia.Office.Framework.Core.MsoTriState DisplayAsIcon, string IconFileName, int IconIndex, string IconLabel, Prirevia.Office.Framework.Core.MsoTriState Link)
        {
            // DataType, DisplayAsIcon and Link are cast by numeric value; the icon file name,
            // index and label pass through unchanged.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.PasteSpecial((Microsoft.Office.Interop.PowerPoint.PpPasteDataType)DataType, (Microsoft.Office.Core.MsoTriState)DisplayAsIcon, IconFileName, IconIndex, IconLabel, (Microsoft.Office.Core.MsoTriState)Link));
        }

        public void RemovePeriods()
        {
            m_obj.RemovePeriods();
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Replace(string FindWhat, string ReplaceWhat, int After, Prirevia.Office.Framework.Core.MsoTriState MatchCase, Prirevia.Office.Framework.Core.MsoTriState WholeWords)
        {
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Replace(FindWhat, ReplaceWhat, After, (Microsoft.Office.Core.MsoTriState)MatchCase, (Microsoft.Office.Core.MsoTriState)WholeWords));
        }

        public void RotatedBounds(out float X1, out float Y1, out float X2, out float Y2, out float X3, out float Y3, out float x4, out float y4)
        {
            // COM writes the eight corner coordinates straight into the caller's variables;
            // nothing is converted here.
            m_obj.RotatedBounds(out X1, out Y1, out X2, out Y2, out X3, out Y3, out x4, out y4);
        }

        public void RtlRun()
        {
            m_obj.RtlRun();
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Runs(int Start, int Length)
        {
            // Run-based sub-range, wrapped the same way as Characters.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Runs(Start, Length));
        }

        public void Select()
        {
            m_obj.Select();
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Sentences(int Start, int Length)
        {
            // Sentence-based sub-range, wrapped the same way as Characters.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Sentences(Start, Length));
        }

        public int Start
        {
            get { return m_obj.Start; }
        }

        public string Text
        {
            set { m_obj.Text = value; }
            get { return m_obj.Text; }
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange TrimText()
        {
            // The trimmed range from COM goes through Create like every other range-returning
            // member.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.TrimText());
        }

        public Prirevia.Office.Framework.PowerPoint.TextRange Words(int Start, int Length)
        {
            // Word-based sub-range, wrapped the same way as Characters.
            return Prirevia.Office.PowerPoint.TextRange.Create(m_obj.Words(Start, Length));
        }

    }
}
