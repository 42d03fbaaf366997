namespace Prirevia.Office.Excel
{
    using MSO = Microsoft.Office.Core;
    using VBE = Microsoft.Vbe.Interop;
    using XL = Microsoft.Office.Interop.Excel;

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Wrappers;

    /// <summary>  
    /// Prirevia.Office.Framework.Excel.Arcs Wrapper object for Arcs.  
    /// </summary>  
    public class Arcs : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Arcs
    {
        #region "Public Shared"

        /// <summary>  
        /// Creates an Arcs object from an Office COM Arcs object.  
        /// </summary>  
        /// <param name="obj">Office COM Arcs object.</param>  
        public static Arcs Create(XL.Arcs obj)
        {
            // Stays null for a null COM collection, so callers get null rather than an exception.
            Arcs myRet = null;
            if (obj != null)
            {
                // A wrapper that is still alive for this COM object is reused, keeping one Arcs
                // wrapper per Excel collection.
                myRet = s_Instances.Find(new WeakKey(obj));
                if (myRet == null)
                {
                    // Only reached on a cache miss; the constructor itself adds the new wrapper to
                    // the cache.
                    myRet = new Arcs(obj, new WeakKey(obj));
                }
            }
            return myRet;
        }

        /// <summary>  
        /// Creates an Arcs object from a compatible object.  
        /// </summary>  
        /// <param name="obj">Compatible object.</param>  
        public static Arcs Create(object obj)
        {
            // Anything other than a raw XL.Arcs is cast back to the wrapper type; unrelated types
            // and null come back as null.
            if (!(obj is XL.Arcs))
            {
                return obj as Arcs;
            }
            else
            {
                // Routes raw COM collections through the typed overload so they share its cache.
                return Arcs.Create(obj as XL.Arcs);
            }
        }
        #endregion

        #region "Private Constructor"
        /// <summary>
        /// Private so every wrapper is made through Create and its cache check; building one
        /// directly would duplicate the cache key.
        /// </summary>
        private Arcs(XL.Arcs obj, WeakKey key)
        {
            // initialize object  
            this.m_obj = obj;
            // store object (unique by XL instance)  
            this.m_WeakWrapper = new WeakWrapper<Arcs>(key, this);
            // Registers the wrapper as soon as it is built, so Create can find it from then on.
            Arcs.s_Instances.Add(this.m_WeakWrapper);
        }

        // protected ~Arcs() removes the considered one from the static list  
        ~Arcs()
        {
            // Runs on the finalizer thread and drops this wrapper's cache entry, so the next
            // Create builds a new wrapper.
            Arcs.s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region "IWrapperObject Members"

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

        /// <summary>
        /// One static cache shared by every Arcs wrapper in the process.
        /// </summary>
        private static WrapperDictionary<Arcs> s_Instances = new WrapperDictionary<Arcs>();
        #endregion


        private XL.Arcs m_obj;
        private WeakWrapper<Arcs> m_WeakWrapper;
        /// <summary>  
        /// Creates a new arc and adds it to the specified worksheet.  
        /// </summary>  
        /// <param name="X1">The x-coordinate of the starting point.</param>  
        /// <param name="Y1">The y-coordinate of the starting point.</param>  
        /// <param name="X2">The x-coordinate of the ending point.</param>  
        /// <param name="Y2">The y-coordinate of the ending point.</param>  
        public Prirevia.Office.Framework.Excel.Arc Add(double X1, double Y1, double X2, double Y2)
        {
            // The new arc comes back through Arc.Create, so it is entered in the Arc cache and a
            // later lookup of the same shape returns this same wrapper.
            return Prirevia.Office.Excel.Arc.Create(this.m_obj.Add(X1, Y1, X2, Y2));
        }

        /// <summary>  
        /// Returns True if text automatically indents when text alignment is set to xlLeft or if text automatically indents in addition to the standard width inset when text alignment is set to xlRight. Read/write Boolean.  
        /// </summary>  
        public bool AddIndent
        {
            get
            {
                return this.m_obj.AddIndent;
            }
            set
            {
                this.m_obj.AddIndent = value;
            }
        }

        /// <summary>
        /// Returns an Application object that represents the creator of the specified object (you cannot use this property to return the application if the specified object is embedded in a container from a different application).
        /// </summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>  
        /// Returns or sets whether the text font scales when the objects change size. Read/write Object.  
        /// </summary>  
        public object AutoScaleFont
        {
            get
            {
                return this.m_obj.AutoScaleFont;
            }
            set
            {
                this.m_obj.AutoScaleFont = value;
            }
        }

        /// <summary>  
        /// Returns or sets a value that controls whether Excel automatically sizes the text within controls to adjust the font size based on the control size (using the proportional font size for the text). This property has no effect for controls placed directly on a chart sheet. Read/write Boolean.  
        /// </summary>  
        public bool AutoSize
        {
            get
            {
                return this.m_obj.AutoSize;
            }
            set
            {
                this.m_obj.AutoSize = value;
            }
        }

        /// <summary>  
        /// Returns a Border object that represents the border of an object.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.Border Border
        {
            get
            {
                return Prirevia.Office.Excel.Border.Create(this.m_obj.Border);
            }
        }

        /// <summary>  
        /// Brings the specified object to the front of the z-order. Can be applied to any drawing object.  
        /// </summary>  
        public object BringToFront()
        {
            return this.m_obj.BringToFront();
        }

        /// <summary>  
        /// Returns or sets the text shown on the objects. Read/write String.  
        /// </summary>  
        public string Caption
        {
            get
            {
                return this.m_obj.Caption;
            }
            set
            {
                this.m_obj.Caption = value;
            }
        }

        public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
        {
            return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
        }

        /// <summary>  
        /// Checks the spelling of the text in the specified objects. Returns True if no spelling errors are found in the specified text. If spelling errors are found, this method displays the Spelling Checker dialog box and returns False.  
        /// </summary>  
        /// <param name="CustomDictionary">Specifies a single custom dictionary to be used when checking the spelling of the text. If this argument is omitted, the default custom dictionary is used.</param>  
        /// <param name="IgnoreUppercase">True to return an error if the text being checked contains words that are all uppercase (for example, "NATO"). The default value is False.</param>  
        /// <param name="AlwaysSuggest">True to cause the Spelling Checker to offer suggestions. If not specified, the current state of the spell checker is used.</param>  
        /// <param name="SpellLang">The language the text is written in. If not specified, the current LanguageID is used.</param>  
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // Arguments pass through unchanged; callers use Type.Missing for Excel's defaults.
            return this.m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
        }

        /// <summary>  
        /// Copies the specified range or object to the Clipboard.  
        /// </summary>  
        public object Copy()
        {
            return this.m_obj.Copy();
        }

        /// <summary>  
        /// Copies the specified objects as a picture to the Clipboard.  
        /// </summary>  
        /// <param name="Appearance">The appearance of the picture: xlScreen or xlPrinter. The default value is xlScreen.</param>  
        /// <param name="Format">The format of the picture when it's copied to the Clipboard: xlPicture or xlBitmap (a bitmap image). The default value is xlPicture.</param>  
        public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
        {
            // Relies on the framework enum values matching the interop enum values number for
            // number.
            return this.m_obj.CopyPicture((XL.XlPictureAppearance)Appearance, (XL.XlCopyPictureFormat)Format);
        }

        /// <summary>  
        /// Returns the number of objects in the collection.  
        /// </summary>  
        public int Count
        {
            get
            {
                // Read fresh from Excel on every call, so it reflects arcs added or removed since
                // the last read.
                return m_obj.Count;
            }
        }

        /// <summary>  
        /// Returns a 32-bit integer indicating the application in which this object was created. Read-only XlCreator.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)this.m_obj.Creator;
            }
        }

        /// <summary>  
        /// Cuts the specified range or object to the Clipboard.  
        /// </summary>  
        public object Cut()
        {
            return this.m_obj.Cut();
        }

        public object Delete()
        {
            // Removes the arcs in Excel; wrappers already handed out stay alive and point at
            // deleted objects.
            return this.m_obj.Delete();
        }

        /// <summary>  
        /// Creates a duplicate of the specified object. The new object is added to the worksheet.  
        /// </summary>  
        public object Duplicate()
        {
            return this.m_obj.Duplicate();
        }

        /// <summary>  
        /// Returns or sets a value that indicates whether the specified control can receive the focus (the control can be selected). Read/write Boolean.  
        /// </summary>  
        public bool Enabled
        {
            get
            {
                return this.m_obj.Enabled;
            }
            set
            {
                this.m_obj.Enabled = value;
            }
        }

        /// <summary>  
        /// Returns a Font object that represents the font of the specified object.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.Font Font
        {
            get
            {
                return Prirevia.Office.Excel.Font.Create(this.m_obj.Font);
            }
        }

        /// <summary>  
        /// Returns or sets the formula for the object, in A1-style notation and in the language of the macro. Read/write String.  
        /// </summary>  
        public string Formula
        {
            get
            {
                return this.m_obj.Formula;
            }
            set
            {
                this.m_obj.Formula = value;
            }
        }

        /// <summary>
        /// A field instead of a local, so each GetEnumerator call replaces the list; two
        /// enumerations running at once on one wrapper share the field, but each enumerator keeps
        /// its own list.
        /// </summary>
        private List<Arc> m_Enumerable;
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Wraps every arc up front, so the whole collection is read from Excel before the
            // first item is returned; changes made during the loop are not seen.
            m_Enumerable = new List<Arc>();
            foreach (XL.Arc e in m_obj)
            {
                // Each item goes through Arc.Create, so an arc reached here is the same wrapper as
                // the one returned from Add or from Create for the same arc.
                m_Enumerable.Add(Prirevia.Office.Excel.Arc.Create(e));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>  
        /// Combines the specified drawing objects into a group.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.GroupObject Group()
        {
            // The group comes back wrapped through GroupObject.Create, so one group shares one
            // wrapper.
            return Prirevia.Office.Excel.GroupObject.Create(this.m_obj.Group());
        }

        /// <summary>  
        /// Returns or sets the height, in points, of an object. Read/write Double.  
        /// </summary>  
        public double Height
        {
            get
            {
                return (double)this.m_obj.Height;
            }
            set
            {
                this.m_obj.Height = value;
            }
        }

        /// <summary>  
        /// Returns or sets the horizontal alignment for the specified object. The object can be a TextBox (ActiveX control), or a Label object. Read/write XlHAlign.  
        /// </summary>  
        public object HorizontalAlignment
        {
            get
            {
                return this.m_obj.HorizontalAlignment;
            }
            set
            {
                this.m_obj.HorizontalAlignment = value;
            }
        }

        /// <summary>  
        /// Returns an Interior object that represents the interior of the specified object.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.Interior Interior
        {
            get
            {
                return Prirevia.Office.Excel.Interior.Create(this.m_obj.Interior);
            }
        }

        /// <summary>  
        /// Returns an Arc object from an index. Or can be a string specifying the name of the object. This allows the object to be returned by using either its index number or its name.  
        /// </summary>  
        public object Item(object Index)
        {
            // Returns the raw COM item without wrapping, so it is not the cached Arc wrapper; pass
            // it to Arc.Create to get that.
            return this.m_obj.Item(Index);
        }

        /// <summary>  
        /// Returns or sets the distance, in points, from the left edge of the specified object to the left edge of column A on the worksheet. Read/write Double.  
        /// </summary>  
        public double Left
        {
            get
            {
                return (double)this.m_obj.Left;
            }
            set
            {
                this.m_obj.Left = value;
            }
        }

        /// <summary>  
        /// Returns or sets a value that indicates if the object is locked when the sheet is protected. Read/write Boolean.  
        /// </summary>  
        public bool Locked
        {
            get
            {
                return this.m_obj.Locked;
            }
            set
            {
                this.m_obj.Locked = value;
            }
        }

        /// <summary>  
        /// Returns or sets whether Excel locks a TextBox control value when the worksheet is protected. Read/write Boolean.  
        /// </summary>  
        public bool LockedText
        {
            get
            {
                return this.m_obj.LockedText;
            }
            set
            {
                this.m_obj.LockedText = value;
            }
        }

        /// <summary>  
        /// Returns or sets the name (on a user's computer) of the macro to run when the specified object is clicked. Read/write String.  
        /// </summary>  
        public string OnAction
        {
            get
            {
                return this.m_obj.OnAction;
            }
            set
            {
                this.m_obj.OnAction = value;
            }
        }

        /// <summary>  
        /// Returns or sets the orientation of the specified object (if it has no orientation, this property is ignored). Read/write XlOrientation.  
        /// </summary>  
        public object Orientation
        {
            get
            {
                return this.m_obj.Orientation;
            }
            set
            {
                this.m_obj.Orientation = value;
            }
        }

        /// <summary>  
        /// Determines how an object is attached to the cells below it: Read/write XlPlacement.  
        /// </summary>  
        public object Placement
        {
            get
            {
                return this.m_obj.Placement;
            }
            set
            {
                this.m_obj.Placement = value;
            }
        }

        /// <summary>  
        /// Returns or sets a Boolean value that indicates whether the object will be printed. Read/write Boolean.  
        /// </summary>  
        public bool PrintObject
        {
            get
            {
                return this.m_obj.PrintObject;
            }
            set
            {
                this.m_obj.PrintObject = value;
            }
        }

        /// <summary>  
        /// Returns or sets the reading order for the specified object. Read/write XlReadingOrder.  
        /// </summary>  
        public int ReadingOrder
        {
            get
            {
                // Exposed as a raw int rather than an enum; the setter passes the number straight
                // to Excel.
                return this.m_obj.ReadingOrder;
            }
            set
            {
                this.m_obj.ReadingOrder = value;
            }
        }

        /// <summary>  
        /// Selects the object. Optional Variant. If this argument is True, the object is selected. If this argument is False, the object is deselected. The default value is True.  
        /// </summary>  
        /// <param name="Replace">Object.</param>  
        public object Select(object Replace)
        {
            return this.m_obj.Select(Replace);
        }

        /// <summary>  
        /// Moves the specified object to the back of the z-order. Can be applied to any drawing object.  
        /// </summary>  
        public object SendToBack()
        {
            return this.m_obj.SendToBack();
        }

        /// <summary>
        /// Returns a ShapeRange object that represents the specified shape(s). Can be a collection of objects from a freeform.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
        {
            get
            {
                return Prirevia.Office.Excel.ShapeRange.Create(this.m_obj.ShapeRange);
            }
        }

        public string Text
        {
            get
            {
                return this.m_obj.Text;
            }
            set
            {
                this.m_obj.Text = value;
            }
        }

        /// <summary>  
        /// Returns or sets the distance, in points, from the top edge of the object to the top edge of row 1 on the worksheet. Read/write Double.  
        /// </summary>  
        public double Top
        {
            get
            {
                return (double)this.m_obj.Top;
            }
            set
            {
                this.m_obj.Top = value;
            }
        }

        /// <summary>  
        /// Returns or sets the vertical alignment for the specified object. The object can be a TextBox (ActiveX control), or a Label object. Read/write XlVAlign.  
        /// </summary>  
        public object VerticalAlignment
        {
            get
            {
                return this.m_obj.VerticalAlignment;
            }
            set
            {
                this.m_obj.VerticalAlignment = value;
            }
        }

        /// <summary>  
        /// True if the object is visible. False if the object is hidden. Read/write Boolean.  
        /// </summary>  
        public bool Visible
        {
            get
            {
                return this.m_obj.Visible;
            }
            set
            {
                this.m_obj.Visible = value;
            }
        }

        /// <summary>  
        /// Returns or sets the width, in points, of the object. Read/write Double.  
        /// </summary>  
        public double Width
        {
            get
            {
                return (double)this.m_obj.Width;
            }
            set
            {
                this.m_obj.Width = value;
            }
        }

        /// <summary>  
        /// Returns the z-order of an object. The z-order represents the object's position in the stack of overlapping objects. Read-only Integer.  
        /// </summary>  
        public int ZOrder
        {
            get
            {
                return this.m_obj.ZOrder;
            }
        }

        /// <summary>  
        /// Used internally. Do not use.  
        /// </summary>  
        public void _Dummy12()
        {
            // Exists only to carry over a member of the interop type and forwards the call to
            // Excel.
            this.m_obj._Dummy12();
        }

        /// <summary>  
        /// Used internally. Do not use.  
        /// </summary>  
        public void _Dummy15()
        {
            this.m_obj._Dummy15();
        }

        /// <summary>  
        /// Used internally. Do not use.  
        /// </summary>  
        public void _Dummy22()
        {
            this.m_obj._Dummy22();
        }

        /// <summary>  
        /// Used internally. Do not use.  
        /// </summary>  
        public void _Dummy3()
        {
            this.m_obj._Dummy3();
        }

        /// <summary>  
        /// Used internally. Do not use.  
        /// </summary>  
        public void _Dummy43()
        {
            this.m_obj._Dummy43();
        }
    }
}
