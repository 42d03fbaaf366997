namespace Prirevia.Office.Excel
{
    using MSO = Microsoft.Office.Core;
    using VBE = Microsoft.Vbe.Interop;
    using XL = Microsoft.Office.Interop.Excel;

    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Wrappers;

    /// <summary>  
    /// Prirevia.Office.Framework.Excel.Arc Wrapper object for Arc.  
    /// </summary>  
    public class Arc : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Arc
    {
        #region "Public Shared"

        /// <summary>  
        /// Creates an Arc object from an Office COM Arc object.  
        /// </summary>  
        /// <param name="obj">Office COM Arc object.</param>  
        public static Arc Create(XL.Arc obj)
        {
            // Stays null when obj is null, so a null COM object always yields a null wrapper
            // rather than an exception.
            Arc myRet = null;
            if (obj != null)
            {
                // Looks up an existing wrapper keyed on the COM object, so repeated calls for the
                // same Excel object hand back one shared wrapper instead of a new one each time.
                myRet = s_Instances.Find(new WeakKey(obj));
                if (myRet == null)
                {
                    // Only reached when no live wrapper is registered for this object; the
                    // constructor registers the new wrapper itself, so nothing else here adds it.
                    myRet = new Arc(obj, new WeakKey(obj));
                }
            }
            return myRet;
        }

        /// <summary>  
        /// Creates an Arc object from a compatible object.  
        /// </summary>  
        /// <param name="obj">Compatible object.</param>  
        public static Arc Create(object obj)
        {
            // Anything that is not an XL.Arc is tried as an existing wrapper; a different type or
            // null comes back as null from the as-cast, never as an exception.
            if (!(obj is XL.Arc))
            {
                // Hands back an Arc wrapper unchanged, so passing a wrapper in returns that same
                // instance.
                return obj as Arc;
            }
            else
            {
                // A raw COM Arc goes through the typed overload, so it shares the same instance
                // cache.
                return Arc.Create(obj as XL.Arc);
            }
        }
        #endregion

        #region "Private Constructor"
        /// <summary>
        /// Private so every wrapper is made through Create, which checks the cache first; building
        /// one directly would put a second wrapper in the cache for the same key.
        /// </summary>
        private Arc(XL.Arc obj, WeakKey key)
        {
            // initialize object  
            this.m_obj = obj;
            // store object (unique by XL instance)  
            this.m_WeakWrapper = new WeakWrapper<Arc>(key, this);
            // Registration happens inside the constructor, so any new Arc is findable by Create
            // from the moment it exists.
            Arc.s_Instances.Add(this.m_WeakWrapper);
        }

        // protected ~Arc() removes the considered one from the static list  
        ~Arc()
        {
            // Runs on the finalizer thread when the wrapper is collected, dropping its entry so a
            // later Create for the same COM object builds a fresh wrapper.
            Arc.s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region "IWrapperObject Members"

        public object UnderlyingCOMObject
        {
            // Exposes the raw COM object for callers that need members this wrapper does not
            // surface.
            get { return this.m_obj; }
        }

        /// <summary>
        /// Static and per wrapper type, so the cache is shared by every Arc wrapper in the process
        /// and lives as long as the type.
        /// </summary>
        private static WrapperDictionary<Arc> s_Instances = new WrapperDictionary<Arc>();
        #endregion


        /// <summary>
        /// The wrapper holds the COM reference strongly for its whole lifetime; every member below
        /// reads or writes through it directly.
        /// </summary>
        private XL.Arc m_obj;
        /// <summary>
        /// Kept so the finalizer can remove exactly the entry this instance added.
        /// </summary>
        private WeakWrapper<Arc> m_WeakWrapper;
        /// <summary>  
        /// Returns True if text automatically indents when text alignment is set to xlLeft or if text automatically indents in addition to the standard width inset when text alignment is set to xlRight. Read/write Boolean.  
        /// </summary>  
        public bool AddIndent
        {
            get
            {
                // The COM member is late-typed, so the cast throws at run time if Excel returns a
                // non-Boolean value.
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
                // Goes through Application.Create, so the same Excel application maps to one
                // shared wrapper.
                return Prirevia.Office.Excel.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>  
        /// Returns or sets whether the text font scales when the object changes size. Read/write Object.  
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
                // Wrapped via Border.Create, so a null from Excel comes back as null and repeat
                // reads share one wrapper.
                return Prirevia.Office.Excel.Border.Create(this.m_obj.Border);
            }
        }

        /// <summary>  
        /// Returns a Range object that represents the cell that's at the lower-right corner of the specified object or range of cells. Read-only.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.Range BottomRightCell
        {
            get
            {
                // Each read goes back to Excel, so the cell reflects where the arc sits now, not
                // where it sat when the wrapper was made.
                return Prirevia.Office.Excel.Range.Create(this.m_obj.BottomRightCell);
            }
        }

        /// <summary>  
        /// Brings the specified object to the front of the z-order. Can be applied to any drawing object.  
        /// </summary>  
        public object BringToFront()
        {
            // Excel's return value is passed back unchanged as object; the wrapper gives it no
            // meaning.
            return this.m_obj.BringToFront();
        }

        /// <summary>  
        /// Returns or sets the text shown on the object. Read/write String.  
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
        /// Checks the spelling of the text in the specified object. Returns True if no spelling errors are found in the specified text. If spelling errors are found, this method displays the Spelling Checker dialog box and returns False.  
        /// </summary>  
        /// <param name="CustomDictionary">Specifies a single custom dictionary to be used when checking the spelling of the text. If this argument is omitted, the default custom dictionary is used.</param>  
        /// <param name="IgnoreUppercase">True to return an error if the text being checked contains words that are all uppercase (for example, "NATO"). The default value is False.</param>  
        /// <param name="AlwaysSuggest">True to cause the Spelling Checker to offer suggestions. If not specified, the current state of the spell checker is used.</param>  
        /// <param name="SpellLang">The language the text is written in. If not specified, the current LanguageID is used.</param>  
        public object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang)
        {
            // All four arguments pass straight through, so callers must supply Type.Missing for
            // any they want Excel to default.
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
        /// Copies the specified object as a picture to the Clipboard.  
        /// </summary>  
        /// <param name="Appearance">The appearance of the picture: xlScreen or xlPrinter. The default value is xlScreen.</param>  
        /// <param name="Format">The format of the picture when it's copied to the Clipboard: xlPicture or xlBitmap (a bitmap image). The default value is xlPicture.</param>  
        public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
        {
            // The casts depend on the framework enums having the same numeric values as the
            // interop enums; a mismatch would pass a different option to Excel with no error.
            return this.m_obj.CopyPicture((XL.XlPictureAppearance)Appearance, (XL.XlCopyPictureFormat)Format);
        }

        /// <summary>  
        /// Returns a 32-bit integer indicating the application in which this object was created. Read-only XlCreator.  
        /// </summary>  
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                // Converts the interop enum to the framework enum by numeric value, so the two
                // enums must stay aligned.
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
            // Deletes the drawing in Excel; this wrapper and its cache entry stay until collected,
            // and later calls on it go to an object Excel has already removed.
            return this.m_obj.Delete();
        }

        /// <summary>  
        /// Creates a duplicate of the specified object. The new object is added to the worksheet.  
        /// </summary>  
        public object Duplicate()
        {
            // The copy comes back raw from COM and is not wrapped or cached here.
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
                // Typed object because Excel takes and returns a Variant here; no conversion is
                // done in either direction.
                return this.m_obj.HorizontalAlignment;
            }
            set
            {
                this.m_obj.HorizontalAlignment = value;
            }
        }

        /// <summary>  
        /// Returns the index number of the object within the collection of similar objects. Read-only Integer.  
        /// </summary>  
        public int Index
        {
            get
            {
                // No cast is needed because the interop already types this as int.
                return this.m_obj.Index;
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
        /// Returns or sets a String value equal to the object's name as it appears in the Name Box (located at the left end of the formula bar).  
        /// </summary>  
        public string Name
        {
            get
            {
                return this.m_obj.Name;
            }
            set
            {
                this.m_obj.Name = value;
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
                // Cast to int on read; the setter passes the int through, so callers work with raw
                // numbers rather than an enum.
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
            // Replace is passed as given; callers pass Type.Missing to get Excel's default.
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
                // Wrapped through ShapeRange.Create, so the same COM range object shares one
                // wrapper.
                return Prirevia.Office.Excel.ShapeRange.Create(this.m_obj.ShapeRange);
            }
        }

        public string Text
        {
            get
            {
                // Passed straight to Excel; the cast fails at run time if Excel returns a
                // non-string.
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
        /// Returns a Range object that represents the cell that's at the upper-left corner of the specified object or range of cells. Read-only.
        /// </summary>
        public Prirevia.Office.Framework.Excel.Range TopLeftCell
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(this.m_obj.TopLeftCell);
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
        public void _Dummy43()
        {
            // Kept only so the wrapper carries every member of the interop type; it forwards the
            // call to Excel and adds nothing.
            this.m_obj._Dummy43();
        }
    }
}
