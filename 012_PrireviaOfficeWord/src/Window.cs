/*
 * Wraps a Word interop window behind the framework Window interface, forwarding each method and
 * property to the held COM object. Callers get wrappers only through the static Create methods.
 * Each one builds a WeakKey from the COM object and looks it up in the static s_Instances
 * registry, which every Window wrapper shares. It constructs a new wrapper only when that lookup
 * returns none, and the constructor registers it. The finalizer drops the registration when the
 * wrapper is collected. Members that return other Word objects (panes, documents, ranges,
 * neighbouring windows) pass Word's result through that type's Create, so callers receive a
 * wrapper, or null when Word returned null.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Each instance holds one interop window for its whole life, because the constructor sets
    /// m_obj once and nothing reassigns it.
    /// </summary>
    public class Window: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Window
    {
        /// <summary>
        /// The wrapped COM window that every member reads or writes directly. Create never
        /// constructs a wrapper for a null input, so this field is non-null in any instance.
        /// </summary>
        private Microsoft.Office.Interop.Word.Window m_obj;
        /// <summary>
        /// Registry shared by all Window wrappers in the process. Create consults it before
        /// constructing, the constructor adds each new wrapper's entry, and the finalizer removes
        /// it.
        /// </summary>
        private static WrapperDictionary<Prirevia.Office.Word.Window> s_Instances = new WrapperDictionary<Prirevia.Office.Word.Window>();
        /// <summary>
        /// This wrapper's own registry entry, kept so the finalizer can remove exactly the entry
        /// the constructor added.
        /// </summary>
        private WeakWrapper<Prirevia.Office.Word.Window> m_WeakWrapper;

        /// <summary>
        /// A null COM window returns null. Otherwise, if Find returns a registered wrapper for the
        /// key built from obj, that wrapper is reused, so repeated calls for a matching key hand
        /// back the same object. A new wrapper is built only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Word.Window Create(Microsoft.Office.Interop.Word.Window obj)
        {
            Prirevia.Office.Word.Window wrapper = null;
            if (obj != null)
            {
                // A new key object is built on every call, so a registry hit depends on how
                // WeakKey entries are compared, not on reference identity with an earlier key.
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // No Add call is needed here because the constructor registers the new wrapper
                    // itself.
                    wrapper = new Prirevia.Office.Word.Window(obj, key);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// Chooses the path by runtime type. An interop Window goes to the typed overload. Anything
        /// else is returned as a Prirevia Window if it already is one, otherwise as null. For
        /// example, passing an existing wrapper returns it unchanged, while passing a string or
        /// null returns null.
        /// </summary>
        public static Prirevia.Office.Word.Window Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.Window))
            {
                return obj as Prirevia.Office.Word.Window;
            }
            return Create(obj as Microsoft.Office.Interop.Word.Window);
        }

        /// <summary>
        /// Private, so construction always goes through Create and its registry lookup. It stores
        /// the COM object, then registers a weak entry that points back at this wrapper.
        /// </summary>
        private Window(Microsoft.Office.Interop.Word.Window obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Prirevia.Office.Word.Window>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector reclaims the wrapper and removes its entry, so the
        /// registry keeps nothing registered for a collected wrapper.
        /// </summary>
        ~Window() 
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Exposes the raw interop object so code holding only the framework interface can unwrap
        /// it, as PrintOut does with its Range argument.
        /// </summary>
        public Object UnderlyingCOMObject
        {
            get 
            {
                return (m_obj);
            }
        }

        #region Methods

        public void Activate()
        {
            m_obj.Activate();
        }

        /// <summary>
        /// Both arguments go to Word by reference unchanged, so any value Word writes back reaches
        /// the caller's variables.
        /// </summary>
        public void Close(ref object SaveChanges, ref object RouteDocument)
        {
            m_obj.Close(ref SaveChanges, ref RouteDocument);
        }

        /// <summary>
        /// Word fills the four out values directly. obj is handed over as given and is not
        /// unwrapped.
        /// </summary>
        public void GetPoint(out int ScreenPixelsLeft, out int ScreenPixelsTop, out int ScreenPixelsWidth, out int ScreenPixelsHeight, object obj)
        {
            m_obj.GetPoint(out ScreenPixelsLeft, out ScreenPixelsTop, out ScreenPixelsWidth, out ScreenPixelsHeight, obj);
        }

        /// <summary>
        /// The four direction arguments are forwarded by reference untouched, so any write-back
        /// from Word reaches the caller. The same holds for PageScroll and SmallScroll.
        /// </summary>
        public void LargeScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft)
        {
            m_obj.LargeScroll(ref Down, ref Up, ref ToRight, ref ToLeft);
        }

        /// <summary>
        /// The window Word opens goes through Create, which registers a wrapper for it before it is
        /// returned.
        /// </summary>
        public Prirevia.Office.Framework.Word.Window NewWindow()
        {
            return Create(m_obj.NewWindow());
        }

        public void PageScroll(ref object Down, ref object Up)
        {
            m_obj.PageScroll(ref Down, ref Up);
        }

        public void PrintOut(ref object Background, ref object Append, ref Prirevia.Office.Framework.Word.Range Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            // Range must be non-null, because its COM object is read before the call. That object
            // is copied into a local because the interop signature takes a ref object, not the
            // framework Range type.
            Object Range_temp = Range.UnderlyingCOMObject;
            m_obj.PrintOut(ref Background, ref Append, ref Range_temp, ref OutputFileName, ref From, ref To, ref Item, ref Copies, ref Pages, ref PageType, ref PrintToFile, ref Collate, ref ActivePrinterMacGX, ref ManualDuplexPrint, ref PrintZoomColumn, ref PrintZoomRow, ref PrintZoomPaperWidth, ref PrintZoomPaperHeight);
        }

        public void PrintOut2000(ref object Background, ref object Append, ref Prirevia.Office.Framework.Word.Range Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            // Unwraps Range the same way as PrintOut and carries the same non-null requirement,
            // then forwards all eighteen arguments to Word's PrintOut2000.
            Object Range_temp = Range.UnderlyingCOMObject;
            m_obj.PrintOut2000(ref Background, ref Append, ref Range_temp, ref OutputFileName, ref From, ref To, ref Item, ref Copies, ref Pages, ref PageType, ref PrintToFile, ref Collate, ref ActivePrinterMacGX, ref ManualDuplexPrint, ref PrintZoomColumn, ref PrintZoomRow, ref PrintZoomPaperWidth, ref PrintZoomPaperHeight);
        }

        public void PrintOutOld(ref object Background, ref object Append, ref Prirevia.Office.Framework.Word.Range Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint)
        {
            // Same unwrapping as PrintOut, with four fewer trailing zoom arguments, because Word's
            // PrintOutOld takes fourteen.
            Object Range_temp = Range.UnderlyingCOMObject;
            m_obj.PrintOutOld(ref Background, ref Append, ref Range_temp, ref OutputFileName, ref From, ref To, ref Item, ref Copies, ref Pages, ref PageType, ref PrintToFile, ref Collate, ref ActivePrinterMacGX, ref ManualDuplexPrint);
        }

        /// <summary>
        /// Word returns an untyped object here. Only an interop Range gets wrapped; any other
        /// result, including null, is returned as null.
        /// </summary>
        public Prirevia.Office.Framework.Word.Range RangeFromPoint(int x, int y)
        {
            object o = m_obj.RangeFromPoint(x, y);
            if (o is Microsoft.Office.Interop.Word.Range)
            {
                return Range.Create(o);
            }
            return null;
        }

        /// <summary>
        /// obj is passed to Word unchanged and is not unwrapped the way PrintOut unwraps its Range.
        /// Start is forwarded by reference.
        /// </summary>
        public void ScrollIntoView(object obj, ref object Start)
        {
            m_obj.ScrollIntoView(obj, ref Start);
        }

        public void SetFocus()
        {
            m_obj.SetFocus();
        }

        public void SmallScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft)
        {
            m_obj.SmallScroll(ref Down, ref Up, ref ToRight, ref ToLeft);
        }

        public void ToggleShowAllReviewers()
        {
            m_obj.ToggleShowAllReviewers();
        }

        #endregion

        #region Properties

        public bool Active
        {
            get
            {
                return m_obj.Active;
            }
        }

        /// <summary>
        /// Each read goes through Pane.Create instead of caching a pane wrapper, so the result
        /// follows whichever pane Word reports as active at that moment.
        /// </summary>
        public Prirevia.Office.Framework.Word.Pane ActivePane
        {
            get
            {
                return Pane.Create(m_obj.ActivePane);
            }
        }

        /// <summary>
        /// Re-wrapped on every read through Application.Create, which looks up or registers the
        /// application wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(m_obj.Application);
            }
        }

        public string Caption
        {
            get
            {
                return (m_obj.Caption);
            }
            set
            {
                m_obj.Caption = value;
            }
        }

        public int Creator
        {
            get
            {
                return (m_obj.Creator);
            }
        }

        public bool DisplayHorizontalScrollBar
        {
            get
            {
                return (m_obj.DisplayHorizontalScrollBar);
            }
            set
            {
                m_obj.DisplayHorizontalScrollBar = value;
            }
        }

        public bool DisplayLeftScrollBar
        {
            get
            {
                return (m_obj.DisplayLeftScrollBar);
            }
            set
            {
                m_obj.DisplayLeftScrollBar = value;
            }
        }

        public bool DisplayRightRuler
        {
            get
            {
                return (m_obj.DisplayRightRuler);
            }
            set
            {
                m_obj.DisplayRightRuler = value;
            }
        }

        public bool DisplayRulers
        {
            get
            {
                return (m_obj.DisplayRulers);
            }
            set
            {
                m_obj.DisplayRulers = value;
            }
        }

        public bool DisplayScreenTips
        {
            get
            {
                return (m_obj.DisplayScreenTips);
            }
            set
            {
                m_obj.DisplayScreenTips = value;
            }
        }

        public bool DisplayVerticalRuler
        {
            get
            {
                return (m_obj.DisplayVerticalRuler);
            }
            set
            {
                m_obj.DisplayVerticalRuler = value;
            }
        }

        public bool DisplayVerticalScrollBar
        {
            get
            {
                return (m_obj.DisplayVerticalScrollBar);
            }
            set
            {
                m_obj.DisplayVerticalScrollBar = value;
            }
        }

        /// <summary>
        /// Wrapped on every read through Document.Create. A null from Word comes back as null.
        /// </summary>
        public Prirevia.Office.Framework.Word.Document Document
        {
            get
            {
                return Prirevia.Office.Word.Document.Create(m_obj.Document);
            }
        }

        public bool DocumentMap
        {
            get
            {
                return (m_obj.DocumentMap);
            }
            set
            {
                m_obj.DocumentMap = value;
            }
        }

        public int DocumentMapPercentWidth
        {
            get
            {
                return (m_obj.DocumentMapPercentWidth);
            }
            set
            {
                m_obj.DocumentMapPercentWidth = value;
            }
        }

        public bool EnvelopeVisible
        {
            get
            {
                return (m_obj.EnvelopeVisible);
            }
            set
            {
                m_obj.EnvelopeVisible = value;
            }
        }

        public int Height
        {
            get
            {
                return (m_obj.Height);
            }
            set
            {
                m_obj.Height = value;
            }
        }

        public int HorizontalPercentScrolled
        {
            get
            {
                return (m_obj.HorizontalPercentScrolled);
            }
            set
            {
                m_obj.HorizontalPercentScrolled = value;
            }
        }

        /// <summary>
        /// The getter returns Word's value as is. The setter converts the framework value with an
        /// explicit cast to the interop enum before assigning it.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdIMEMode IMEMode
        {
            get
            {
                return (m_obj.IMEMode);
            }
            set
            {
                m_obj.IMEMode = (Microsoft.Office.Interop.Word.WdIMEMode)value;
            }
        }

        public int Index
        {
            get
            {
                return (m_obj.Index);
            }
        }

        public int Left
        {
            get
            {
                return (m_obj.Left);
            }
            set
            {
                m_obj.Left = value;
            }
        }

        /// <summary>
        /// A null from Word comes back as null through Create. Walking Next until null therefore
        /// visits the windows in the order Word links them.
        /// </summary>
        public Prirevia.Office.Framework.Word.Window Next
        {
            get
            {
                return Create(m_obj.Next);
            }
        }

        /// <summary>
        /// Wrapped on each read through Panes.Create, not cached.
        /// </summary>
        public Prirevia.Office.Framework.Word.Panes Panes
        {
            get
            {
                return Prirevia.Office.Word.Panes.Create(m_obj.Panes);
            }
        }

        /// <summary>
        /// Returned raw as Word's COM object, unlike Application and Document, which are wrapped.
        /// </summary>
        public Object Parent
        {
            get
            {
                return (m_obj.Parent);
            }
        }

        /// <summary>
        /// Same null handling as Next, through this class's Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.Window Previous
        {
            get
            {
                return Create(m_obj.Previous);
            }
        }

        /// <summary>
        /// Wrapped on each read through Selection.Create, so it reflects Word's selection at the
        /// moment of the call.
        /// </summary>
        public Prirevia.Office.Framework.Word.Selection Selection
        {
            get
            {
                return Prirevia.Office.Word.Selection.Create(m_obj.Selection);
            }
        }

        public bool Split
        {
            get
            {
                return (m_obj.Split);
            }
            set
            {
                m_obj.Split = value;
            }
        }

        public int SplitVertical
        {
            get
            {
                return (m_obj.SplitVertical);
            }
            set
            {
                m_obj.SplitVertical = value;
            }
        }

        public float StyleAreaWidth
        {
            get
            {
                return (m_obj.StyleAreaWidth);
            }
            set
            {
                m_obj.StyleAreaWidth = value;
            }
        }

        public bool Thumbnails
        {
            get
            {
                return (m_obj.Thumbnails);
            }
            set
            {
                m_obj.Thumbnails = value;
            }
        }

        public int Top
        {
            get
            {
                return (m_obj.Top);
            }
            set
            {
                m_obj.Top = value;
            }
        }

        /// <summary>
        /// Read-only. The value comes from the interop property without an explicit cast.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdWindowType Type
        {
            get
            {
                return (m_obj.Type);
            }
        }

        public int UsableHeight
        {
            get
            {
                return (m_obj.UsableHeight);
            }
        }

        public int UsableWidth
        {
            get
            {
                return (m_obj.UsableWidth);
            }
        }

        public int VerticalPercentScrolled
        {
            get
            {
                return (m_obj.VerticalPercentScrolled);
            }
            set
            {
                m_obj.VerticalPercentScrolled = value;
            }
        }

        /// <summary>
        /// Wrapped on each read through View.Create.
        /// </summary>
        public Prirevia.Office.Framework.Word.View View
        {
            get
            {
                return Prirevia.Office.Word.View.Create(m_obj.View);
            }
        }

        public bool Visible
        {
            get
            {
                return (m_obj.Visible);
            }
            set
            {
                m_obj.Visible = value;
            }
        }

        public int Width
        {
            get
            {
                return (m_obj.Width);
            }
            set
            {
                m_obj.Width = value;
            }
        }

        public int WindowNumber
        {
            get
            {
                return (m_obj.WindowNumber);
            }
        }

        /// <summary>
        /// The setter casts to the interop WdWindowState the same way IMEMode does. The getter
        /// passes Word's value through.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdWindowState WindowState
        {
            get
            {
                return (m_obj.WindowState);
            }
            set
            {
                m_obj.WindowState = (Microsoft.Office.Interop.Word.WdWindowState)value;
            }
        }

        #endregion
    }
}
