/*
 * Wraps five Excel interop types (Drawings, DropDown, DropDowns, DropLines and EditBox) in classes
 * that implement the matching Prirevia framework interfaces. Each class has the same factory
 * pattern. Create builds a WeakKey over the interop object and looks it up in a static per-class
 * WrapperDictionary, and it builds a new wrapper only when the lookup finds nothing. The private
 * constructor registers the new wrapper, and the finalizer removes that registration again.
 * Members forward to the stored interop object. Returned interop objects go back through the
 * matching wrapper's Create, and enum values are converted between framework and interop types by
 * cast.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Prirevia.Office.Wrappers;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Wrapper for one interop Drawings collection; the constructor is private, so instances come
    /// only from the Create overloads, which reuse a wrapper already registered for an equal key.
    /// </summary>
    public class Drawings : IWrapperObject, Prirevia.Office.Framework.Excel.Drawings
    {
        /// <summary>
        /// A null input gives null without touching the dictionary; otherwise the key is built,
        /// looked up, and a new wrapper is constructed only on a miss, with registration done by
        /// the constructor rather than here.
        /// </summary>
        public static Drawings Create( Microsoft.Office.Interop.Excel.Drawings obj )
        {
            Drawings result = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey( obj );

                // Find returns the live wrapper registered under an equal key, or null when none
                // is registered, which sends control into the constructor on the next line.
                result = s_Instances.Find(key);
                if (result == null)
                    result = new Drawings( obj, key );
            }

            return result;
        }

        /// <summary>
        /// Overload for untyped values such as those returned by late-bound calls: an interop
        /// Drawings goes on to the typed Create, an existing wrapper passes back through unchanged
        /// by the as cast, and anything else, including null, yields null.
        /// </summary>
        public static Drawings Create( object obj )
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Drawings))
                return obj as Drawings;

            return Create(obj as Microsoft.Office.Interop.Excel.Drawings);
        }

        /// <summary>
        /// Stores the interop object first, then builds the weak wrapper from the same key Create
        /// looked up, so later Find calls with an equal key return this instance.
        /// </summary>
        private Drawings( Microsoft.Office.Interop.Excel.Drawings obj, WeakKey key )
        {
            m_obj = obj;
            // The weak wrapper is kept in a field because the finalizer must remove exactly this
            // entry from the dictionary.
            m_WeakWrapper = new Wrappers.WeakWrapper<Drawings>( key, this );
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper, on the finalizer thread, dropping
        /// its registration so a later Create builds a fresh wrapper.
        /// </summary>
        ~Drawings()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members

        /// <summary>
        /// Gives callers the raw interop object behind the wrapper, for code that needs to call the
        /// interop API directly.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region Drawings Members

       	/// <summary>
       	/// The coordinates and Closed flag go to the interop Add unchanged, and the returned
       	/// interop Drawing is wrapped through Drawing.Create, so it shares that class's wrapper
       	/// cache.
       	/// </summary>
       	public Prirevia.Office.Framework.Excel.Drawing  Add( double X1, double  Y1, double  X2, double  Y2, bool  Closed )
		{
			return Drawing.Create(m_obj.Add(X1,Y1,X2,Y2,Closed));
		}

		public bool  AddIndent
		{
			get { return m_obj.AddIndent; }
			set { m_obj.AddIndent = value; }
		}

		/// <summary>
		/// Wrapped on every read through Application.Create, which hands back an already registered
		/// wrapper when one exists for the same interop object.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Application  Application
		{
			get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); }
		}

		public object  AutoScaleFont
		{
			get { return m_obj.AutoScaleFont; }
			set { m_obj.AutoScaleFont = value; }
		}

		public bool  AutoSize
		{
			get { return m_obj.AutoSize; }
			set { m_obj.AutoSize = value; }
		}

		/// <summary>
		/// The interop Border is wrapped through Border.Create; a null from interop comes back as
		/// null because Create checks for it.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Border  Border
		{
			get { return Prirevia.Office.Excel.Border.Create( m_obj.Border ); }
		}

		public object  BringToFront()
		{
			return m_obj.BringToFront();
		}

		public string  Caption
		{
			get { return m_obj.Caption; }
			set { m_obj.Caption = value; }
		}

		/// <summary>
		/// The parameterised Characters property is read through its interop get accessor, and the
		/// result is wrapped.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
		{
			return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
		}

		public object  CheckSpelling( object  CustomDictionary, object  IgnoreUppercase, object  AlwaysSuggest, object  SpellLang )
		{
			return m_obj.CheckSpelling(CustomDictionary,IgnoreUppercase,AlwaysSuggest,SpellLang);
		}

		public object  Copy()
		{
			return m_obj.Copy();
		}

		/// <summary>
		/// Each enum cast keeps the numeric value, so a framework member maps to whichever interop
		/// member has the same number.
		/// </summary>
		public object  CopyPicture( Prirevia.Office.Framework.Excel.XlPictureAppearance  Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat  Format )
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance,(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		public int  Count
		{
			get { return m_obj.Count; }
		}

		/// <summary>
		/// The interop XlCreator is cast to the framework enum by numeric value, the reverse of the
		/// conversion in CopyPicture.
		/// </summary>
		public Prirevia.Office.Framework.Excel.XlCreator  Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public object  Cut()
		{
			return m_obj.Cut();
		}

		public object  Delete()
		{
			return m_obj.Delete();
		}

		public object  Duplicate()
		{
			return m_obj.Duplicate();
		}

		public bool  Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}

		public Prirevia.Office.Framework.Excel.Font  Font
		{
			get { return Prirevia.Office.Excel.Font.Create( m_obj.Font ); }
		}

		public string  Formula
		{
			get { return m_obj.Formula; }
			set { m_obj.Formula = value; }
		}

		/// <summary>
		/// Builds a fresh snapshot on every call by wrapping each interop Drawing through
		/// Drawing.Create. The returned enumerator walks that list, so items added to the sheet
		/// afterwards are not seen, and an empty collection gives an empty enumeration.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
		      // Reassigning the field on each call does not disturb enumerators handed out
		      // earlier, since each List enumerator holds its own list reference.
		      m_Enumerable = new List<Prirevia.Office.Framework.Excel.Drawing>();
		      // The foreach casts each element to the interop Drawing type, so an element of
		      // another type throws InvalidCastException at this point.
		      foreach (Microsoft.Office.Interop.Excel.Drawing item in m_obj)
    		      {
		      	m_Enumerable.Add(Prirevia.Office.Excel.Drawing.Create( item ));
		      }
		      return m_Enumerable.GetEnumerator();
		}

		public Prirevia.Office.Framework.Excel.GroupObject  Group()
		{
			return Prirevia.Office.Excel.GroupObject.Create( m_obj.Group() );
		}

		public double  Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}

		public object  HorizontalAlignment
		{
			get { return m_obj.HorizontalAlignment; }
			set { m_obj.HorizontalAlignment = value; }
		}

		public Prirevia.Office.Framework.Excel.Interior  Interior
		{
			get { return Prirevia.Office.Excel.Interior.Create( m_obj.Interior ); }
		}

		/// <summary>
		/// Unlike Add, the item is returned as the raw interop object without a wrapper, so callers
		/// that want the framework type must pass it to Drawing.Create themselves.
		/// </summary>
		public object  Item( object  Index )
		{
			return m_obj.Item(Index);
		}

		public double  Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}

		public bool  Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}

		public bool  LockedText
		{
			get { return m_obj.LockedText; }
			set { m_obj.LockedText = value; }
		}

		public string  OnAction
		{
			get { return m_obj.OnAction; }
			set { m_obj.OnAction = value; }
		}

		public object  Orientation
		{
			get { return m_obj.Orientation; }
			set { m_obj.Orientation = value; }
		}

		public object  Placement
		{
			get { return m_obj.Placement; }
			set { m_obj.Placement = value; }
		}

		public bool  PrintObject
		{
			get { return m_obj.PrintObject; }
			set { m_obj.PrintObject = value; }
		}

		public int  ReadingOrder
		{
			get { return m_obj.ReadingOrder; }
			set { m_obj.ReadingOrder = value; }
		}

		public object  Reshape( int  Vertex, bool  Insert, object  Left, object  Top )
		{
			return m_obj.Reshape(Vertex,Insert,Left,Top);
		}

		public object  Select( object  Replace )
		{
			return m_obj.Select(Replace);
		}

		public object  SendToBack()
		{
			return m_obj.SendToBack();
		}

		public bool  Shadow
		{
			get { return m_obj.Shadow; }
			set { m_obj.Shadow = value; }
		}

		public Prirevia.Office.Framework.Excel.ShapeRange  ShapeRange
		{
			get { return Prirevia.Office.Excel.ShapeRange.Create( m_obj.ShapeRange ); }
		}

		public string  Text
		{
			get { return m_obj.Text; }
			set { m_obj.Text = value; }
		}

		public double  Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}

		public object  VerticalAlignment
		{
			get { return m_obj.VerticalAlignment; }
			set { m_obj.VerticalAlignment = value; }
		}

		public bool  Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}

		public double  Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}

		public int  ZOrder
		{
			get { return m_obj.ZOrder; }
		}

		/// <summary>
		/// Forwarded to the interop member of the same name with no argument or result.
		/// </summary>
		public void _Dummy12()
		{
			m_obj ._Dummy12();
		}

		public void _Dummy15()
		{
			m_obj ._Dummy15();
		}

		public void _Dummy22()
		{
			m_obj ._Dummy22();
		}

		public void _Dummy3()
		{
			m_obj ._Dummy3();
		}

		public void _Dummy44()
		{
			m_obj ._Dummy44();
		}

		public void _Dummy46()
		{
			m_obj ._Dummy46();
		}

		#endregion

		/// <summary>
		/// Set once in the constructor and never reassigned; every member forwards to it.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Drawings m_obj;

		/// <summary>
		/// Static, so one dictionary is shared by all Drawings wrappers; each wrapper class
		/// declares its own, so keys never collide across types.
		/// </summary>
		private static WrapperDictionary<Drawings> s_Instances = new WrapperDictionary<Drawings>();
		private Wrappers.WeakWrapper<Drawings> m_WeakWrapper;
		/// <summary>
		/// Holds the list built by the most recent GetEnumerator call, and stays null until the
		/// first call.
		/// </summary>
		private List<Prirevia.Office.Framework.Excel.Drawing> m_Enumerable;

        }

	/// <summary>
	/// Wrapper for one interop DropDown control, with the same Create, register and finalize cycle
	/// as Drawings and its own static dictionary.
	/// </summary>
	public class DropDown : IWrapperObject, Prirevia.Office.Framework.Excel.DropDown
	{
        /// <summary>
        /// Null gives null; otherwise the dictionary is searched by key and a new wrapper, which
        /// registers itself, is made only when no entry is found.
        /// </summary>
        public static DropDown Create( Microsoft.Office.Interop.Excel.DropDown obj )
        {
            DropDown result = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey( obj );

                result = s_Instances.Find(key);
                if (result == null)
                    result = new DropDown( obj, key );
            }

            return result;
        }

        /// <summary>
        /// An interop DropDown is routed to the typed overload, an existing DropDown wrapper is
        /// returned as is, and any other value yields null.
        /// </summary>
        public static DropDown Create( object obj )
        {
            if (!(obj is Microsoft.Office.Interop.Excel.DropDown))
                return obj as DropDown;

            return Create(obj as Microsoft.Office.Interop.Excel.DropDown);
        }

        /// <summary>
        /// Registration happens here, so every wrapper built through Create is findable by the next
        /// Create with an equal key.
        /// </summary>
        private DropDown( Microsoft.Office.Interop.Excel.DropDown obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<DropDown>( key, this );
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's dictionary entry once the garbage collector finalizes it.
        /// </summary>
        ~DropDown()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion
			
		#region DropDown Members

       	/// <summary>
       	/// Text and Index pass to the interop AddItem as given, and its result comes back
       	/// unwrapped.
       	/// </summary>
       	public object  AddItem( object  Text, object  Index )
		{
			return m_obj.AddItem(Text,Index);
		}

		public Prirevia.Office.Framework.Excel.Application  Application
		{
			get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); }
		}

		/// <summary>
		/// The cell range under the control's bottom-right corner is wrapped through Range.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Range  BottomRightCell
		{
			get { return Prirevia.Office.Excel.Range.Create( m_obj.BottomRightCell ); }
		}

		public object  BringToFront()
		{
			return m_obj.BringToFront();
		}

		public string  Caption
		{
			get { return m_obj.Caption; }
			set { m_obj.Caption = value; }
		}

		public object  Copy()
		{
			return m_obj.Copy();
		}

		public object  CopyPicture( Prirevia.Office.Framework.Excel.XlPictureAppearance  Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat  Format )
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance,(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		public Prirevia.Office.Framework.Excel.XlCreator  Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public object  Cut()
		{
			return m_obj.Cut();
		}

		public object  Delete()
		{
			return m_obj.Delete();
		}

		public bool  Display3DShading
		{
			get { return m_obj.Display3DShading; }
			set { m_obj.Display3DShading = value; }
		}

		public int  DropDownLines
		{
			get { return m_obj.DropDownLines; }
			set { m_obj.DropDownLines = value; }
		}

		public object  Duplicate()
		{
			return m_obj.Duplicate();
		}

		public bool  Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}

		public double  Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}

		public int  Index
		{
			get { return m_obj.Index; }
		}

		public double  Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}

		public string  LinkedCell
		{
			get { return m_obj.LinkedCell; }
			set { m_obj.LinkedCell = value; }
		}

		public object  LinkedObject
		{
			get { return m_obj.LinkedObject; }
		}

		public int  ListCount
		{
			get { return m_obj.ListCount; }
		}

		public string  ListFillRange
		{
			get { return m_obj.ListFillRange; }
			set { m_obj.ListFillRange = value; }
		}

		public int  ListIndex
		{
			get { return m_obj.ListIndex; }
			set { m_obj.ListIndex = value; }
		}

		public bool  Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}

		public string  Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
		}

		public string  OnAction
		{
			get { return m_obj.OnAction; }
			set { m_obj.OnAction = value; }
		}

		public object  Placement
		{
			get { return m_obj.Placement; }
			set { m_obj.Placement = value; }
		}

		public bool  PrintObject
		{
			get { return m_obj.PrintObject; }
			set { m_obj.PrintObject = value; }
		}

		public object  RemoveAllItems()
		{
			return m_obj.RemoveAllItems();
		}

		/// <summary>
		/// Index and Count go to the interop call unchanged, so their meaning and range checking
		/// are up to Excel.
		/// </summary>
		public object  RemoveItem( int  Index, object  Count )
		{
			return m_obj.RemoveItem(Index,Count);
		}

		public object  Select( object  Replace )
		{
			return m_obj.Select(Replace);
		}

		public object  SendToBack()
		{
			return m_obj.SendToBack();
		}

		public Prirevia.Office.Framework.Excel.ShapeRange  ShapeRange
		{
			get { return Prirevia.Office.Excel.ShapeRange.Create( m_obj.ShapeRange ); }
		}

		public string  Text
		{
			get { return m_obj.Text; }
			set { m_obj.Text = value; }
		}

		public double  Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}

		public Prirevia.Office.Framework.Excel.Range  TopLeftCell
		{
			get { return Prirevia.Office.Excel.Range.Create( m_obj.TopLeftCell ); }
		}

		/// <summary>
		/// The interop Value is exposed as an int, read and written straight through.
		/// </summary>
		public int  Value
		{
			get { return m_obj.Value; }
			set { m_obj.Value = value; }
		}

		public bool  Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}

		public double  Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}

		public int  ZOrder
		{
			get { return m_obj.ZOrder; }
		}

		/// <summary>
		/// Forwarded both ways to the interop _Default member, typed as int.
		/// </summary>
		public int  _Default
		{
			get { return m_obj._Default; }
			set { m_obj._Default = value; }
		}

		public void _Dummy36()
		{
			m_obj ._Dummy36();
		}

		/// <summary>
		/// The unqualified Characters resolves to the wrapper class in this namespace, the same one
		/// Drawings names in full, because types of the enclosing namespace take precedence over
		/// those imported by using directives.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Characters  get_Characters( object  Start, object  Length )
		{
			return Characters.Create( m_obj.get_Characters(Start,Length) );
		}

		public object  get_List( object  Index)
		{
			// The List entry is reached through the interop get accessor of the parameterised
			// List property.
			return m_obj.get_List(Index);
		}

		/// <summary>
		/// Reads the parameterised Selected property through its interop get accessor and returns
		/// the raw object.
		/// </summary>
		public object  get_Selected( object  Index)
		{
			return m_obj.get_Selected(Index);
		}

		public void  set_List( object  Index, object pRHS)
		{
			// Writing through the set accessor sets the List entry at Index to pRHS.
			m_obj.set_List(Index, pRHS);
		}

		/// <summary>
		/// Writes pRHS into the Selected entry at Index through the interop set accessor.
		/// </summary>
		public void  set_Selected( object  Index, object pRHS)
		{
			m_obj.set_Selected(Index,pRHS);
		}

		#endregion

		/// <summary>
		/// Set once in the constructor and used by every forwarding member.
		/// </summary>
		private Microsoft.Office.Interop.Excel.DropDown m_obj;

		/// <summary>
		/// Static dictionary shared only among DropDown wrappers.
		/// </summary>
		private static WrapperDictionary<DropDown> s_Instances = new WrapperDictionary<DropDown>();
		private Wrappers.WeakWrapper<DropDown> m_WeakWrapper;
	        }

	/// <summary>
	/// Wrapper for an interop DropDowns collection. It combines the factory pattern with collection
	/// members such as Add, Item and a snapshot enumerator.
	/// </summary>
	public class DropDowns : IWrapperObject, Prirevia.Office.Framework.Excel.DropDowns
	{
        /// <summary>
        /// Null input short-circuits to null; otherwise an existing registered wrapper is reused,
        /// or a new one is created and registers itself.
        /// </summary>
        public static DropDowns Create( Microsoft.Office.Interop.Excel.DropDowns obj )
        {
            DropDowns result = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey( obj );

                result = s_Instances.Find(key);
                if (result == null)
                    result = new DropDowns( obj, key );
            }

            return result;
        }

        /// <summary>
        /// Passes an interop DropDowns on to the typed overload, returns an existing wrapper
        /// unchanged, and turns anything else into null.
        /// </summary>
        public static DropDowns Create( object obj )
        {
            if (!(obj is Microsoft.Office.Interop.Excel.DropDowns))
                return obj as DropDowns;

            return Create(obj as Microsoft.Office.Interop.Excel.DropDowns);
        }

        /// <summary>
        /// Stores the interop collection, then registers a weak wrapper under the key supplied by
        /// Create.
        /// </summary>
        private DropDowns( Microsoft.Office.Interop.Excel.DropDowns obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<DropDowns>( key, this );
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters this wrapper when it is finalized.
        /// </summary>
        ~DropDowns()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region DropDowns Members

       	/// <summary>
       	/// The new interop drop-down goes through DropDown.Create, so it becomes a registered
       	/// DropDown wrapper shared with any later lookup of the same object.
       	/// </summary>
       	public Prirevia.Office.Framework.Excel.DropDown  Add( double  Left, double  Top, double  Width, double  Height, object  Editable)
		{
			return DropDown.Create( m_obj.Add(Left,Top,Width,Height,Editable) );
		}

		public object  AddItem( object  Text, object  Index )
		{
			return m_obj.AddItem(Text,Index);
		}

		public Prirevia.Office.Framework.Excel.Application  Application
		{
			get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); }
		}

		public object  BringToFront()
		{
			return m_obj.BringToFront();
		}

		public string  Caption
		{
			get { return m_obj.Caption; }
			set { m_obj.Caption = value; }
		}

		public object  Copy()
		{
			return m_obj.Copy();
		}

		public object  CopyPicture( Prirevia.Office.Framework.Excel.XlPictureAppearance  Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat  Format )
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance,(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		public int  Count
		{
			get { return m_obj.Count; }
		}

		public Prirevia.Office.Framework.Excel.XlCreator  Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public object  Cut()
		{
			return m_obj.Cut();
		}

		public object  Delete()
		{
			return m_obj.Delete();
		}

		public bool  Display3DShading
		{
			get { return m_obj.Display3DShading; }
			set { m_obj.Display3DShading = value; }
		}

		public int  DropDownLines
		{
			get { return m_obj.DropDownLines; }
			set { m_obj.DropDownLines = value; }
		}

		public object  Duplicate()
		{
			return m_obj.Duplicate();
		}

		public bool  Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}

		/// <summary>
		/// Wraps every interop DropDown through DropDown.Create into a new list and returns that
		/// list's enumerator, so the enumeration is a snapshot taken at call time.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
		      m_Enumerable = new List<Prirevia.Office.Framework.Excel.DropDown>();
		      // An element that is not an interop DropDown fails the foreach cast with
		      // InvalidCastException.
		      foreach (Microsoft.Office.Interop.Excel.DropDown item in m_obj)
    		      {
		      	m_Enumerable.Add(Prirevia.Office.Excel.DropDown.Create( item ));
		      }
		      return m_Enumerable.GetEnumerator();
		}

		public Prirevia.Office.Framework.Excel.GroupObject  Group()
		{
			return Prirevia.Office.Excel.GroupObject.Create( m_obj.Group() );
		}

		public double  Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}

		/// <summary>
		/// Returns the interop item unwrapped, so callers must wrap it themselves with
		/// DropDown.Create(object) to get the framework type.
		/// </summary>
		public object  Item( object  Index )
		{
			return m_obj.Item(Index);
		}

		public double  Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}

		public string  LinkedCell
		{
			get { return m_obj.LinkedCell; }
			set { m_obj.LinkedCell = value; }
		}

		public string  ListFillRange
		{
			get { return m_obj.ListFillRange; }
			set { m_obj.ListFillRange = value; }
		}

		public int  ListIndex
		{
			get { return m_obj.ListIndex; }
			set { m_obj.ListIndex = value; }
		}

		public bool  Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}

		public string  OnAction
		{
			get { return m_obj.OnAction; }
			set { m_obj.OnAction = value; }
		}

		public object  Placement
		{
			get { return m_obj.Placement; }
			set { m_obj.Placement = value; }
		}

		public bool  PrintObject
		{
			get { return m_obj.PrintObject; }
			set { m_obj.PrintObject = value; }
		}

		public object  RemoveAllItems()
		{
			return m_obj.RemoveAllItems();
		}

		public object  RemoveItem( int  Index, object  Count )
		{
			return m_obj.RemoveItem(Index,Count);
		}

		public object  Select( object  Replace )
		{
			return m_obj.Select(Replace);
		}

		public object  SendToBack()
		{
			return m_obj.SendToBack();
		}

		public Prirevia.Office.Framework.Excel.ShapeRange  ShapeRange
		{
			get { return Prirevia.Office.Excel.ShapeRange.Create( m_obj.ShapeRange ); }
		}

		public string  Text
		{
			get { return m_obj.Text; }
			set { m_obj.Text = value; }
		}

		public double  Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}

		public int  Value
		{
			get { return m_obj.Value; }
			set { m_obj.Value = value; }
		}

		public bool  Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}

		public double  Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}

		public int  ZOrder
		{
			get { return m_obj.ZOrder; }
		}

		public int  _Default
		{
			get { return m_obj._Default; }
			set { m_obj._Default = value; }
		}

		public void _Dummy12()
		{
			m_obj ._Dummy12();
		}

		public void _Dummy15()
		{
			m_obj ._Dummy15();
		}

		public void _Dummy22()
		{
			m_obj ._Dummy22();
		}

		public void _Dummy3()
		{
			m_obj ._Dummy3();
		}

		public void _Dummy31()
		{
			m_obj ._Dummy31();
		}

		public void _Dummy33()
		{
			m_obj ._Dummy33();
		}

		public void _Dummy36()
		{
			m_obj ._Dummy36();
		}

		/// <summary>
		/// Characters resolves to this namespace's wrapper class, and the interop result is wrapped
		/// through its Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Characters  get_Characters( object  Start, object  Length )
		{
			return Characters.Create( m_obj.get_Characters(Start,Length) );
		}

		public object  get_List( object  Index)
		{
			// The List entry is reached through the interop get accessor of the parameterised
			// List property.
			return m_obj.get_List(Index);
		}

		/// <summary>
		/// Reads the Selected entry at Index through the interop get accessor, unwrapped.
		/// </summary>
		public object  get_Selected( object  Index)
		{
			return m_obj.get_Selected(Index);
		}

		public void  set_List( object  Index, object pRHS)
		{
			// Writing through the set accessor sets the List entry at Index to pRHS.
			m_obj.set_List(Index, pRHS);
		}

		/// <summary>
		/// Sets the Selected entry at Index to pRHS through the interop set accessor.
		/// </summary>
		public void  set_Selected( object  Index, object pRHS)
		{
			m_obj.set_Selected(Index,pRHS);
		}

		#endregion

		/// <summary>
		/// Assigned once by the constructor.
		/// </summary>
		private Microsoft.Office.Interop.Excel.DropDowns m_obj;

		/// <summary>
		/// Dictionary shared by all DropDowns wrappers and separate from the one in DropDown.
		/// </summary>
		private static WrapperDictionary<DropDowns> s_Instances = new WrapperDictionary<DropDowns>();
		private Wrappers.WeakWrapper<DropDowns> m_WeakWrapper;
		/// <summary>
		/// Keeps the list from the latest GetEnumerator call alive on this wrapper, and is null
		/// before the first call.
		/// </summary>
		private List<Prirevia.Office.Framework.Excel.DropDown> m_Enumerable;
    }

	/// <summary>
	/// Wrapper for interop DropLines, following the same factory pattern. Only Application and
	/// Border results are wrapped, and the rest forward directly.
	/// </summary>
	public class DropLines : IWrapperObject, Prirevia.Office.Framework.Excel.DropLines
	{
        /// <summary>
        /// A null input yields null; on a non-null input a registered wrapper is reused, or a new
        /// one is built that registers itself.
        /// </summary>
        public static DropLines Create( Microsoft.Office.Interop.Excel.DropLines obj )
        {
            DropLines result = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey( obj );

                result = s_Instances.Find(key);
                if (result == null)
                    result = new DropLines( obj, key );
            }

            return result;
        }

        /// <summary>
        /// An interop DropLines goes on to the typed overload, an existing wrapper returns
        /// unchanged, and anything else gives null.
        /// </summary>
        public static DropLines Create( object obj )
        {
            if (!(obj is Microsoft.Office.Interop.Excel.DropLines))
                return obj as DropLines;

            return Create(obj as Microsoft.Office.Interop.Excel.DropLines);
        }

        /// <summary>
        /// Registers the new wrapper under the key from Create so later lookups find it.
        /// </summary>
        private DropLines( Microsoft.Office.Interop.Excel.DropLines obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<DropLines>( key, this );
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the registration when the wrapper is finalized.
        /// </summary>
        ~DropLines()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        #region DropLines Members

       	public Prirevia.Office.Framework.Excel.Application  Application
		{
			get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); }
		}

		public Prirevia.Office.Framework.Excel.Border  Border
		{
			get { return Prirevia.Office.Excel.Border.Create( m_obj.Border ); }
		}

		public Prirevia.Office.Framework.Excel.XlCreator  Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public object  Delete()
		{
			return m_obj.Delete();
		}

		/// <summary>
		/// Read-only here; unlike the other classes in this file, no setter is exposed for Name.
		/// </summary>
		public string  Name
		{
			get { return m_obj.Name; }
		}

		/// <summary>
		/// Takes no Replace argument, unlike Select on the other classes in this file.
		/// </summary>
		public object  Select()
		{
			return m_obj.Select();
		}

		#endregion

		private Microsoft.Office.Interop.Excel.DropLines m_obj;

				
		/// <summary>
		/// Static dictionary shared by all DropLines wrappers.
		/// </summary>
		private static WrapperDictionary<DropLines> s_Instances = new WrapperDictionary<DropLines>();
		private Wrappers.WeakWrapper<DropLines> m_WeakWrapper;
        }

	/// <summary>
	/// Wrapper for one interop EditBox control, with the same lookup-before-construct factory,
	/// self-registration and finalizer cleanup as the other classes here.
	/// </summary>
	public class EditBox : IWrapperObject, Prirevia.Office.Framework.Excel.EditBox
	{
        /// <summary>
        /// Returns null for null input; otherwise reuses a registered wrapper for an equal key or
        /// constructs one that registers itself.
        /// </summary>
        public static EditBox Create( Microsoft.Office.Interop.Excel.EditBox obj )
        {
            EditBox result = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey( obj );

                result = s_Instances.Find(key);
                if (result == null)
                    result = new EditBox( obj, key );
            }

            return result;
        }

        /// <summary>
        /// Sends an interop EditBox to the typed overload, returns an existing wrapper unchanged,
        /// and maps any other value, including null, to null.
        /// </summary>
        public static EditBox Create( object obj )
        {
            if (!(obj is Microsoft.Office.Interop.Excel.EditBox))
                return obj as EditBox;

            return Create(obj as Microsoft.Office.Interop.Excel.EditBox);
        }

        /// <summary>
        /// Stores the interop object and adds a weak wrapper to the dictionary, so later Create
        /// calls can find this instance.
        /// </summary>
        private EditBox( Microsoft.Office.Interop.Excel.EditBox obj, WeakKey key )
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<EditBox>( key, this );
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops this wrapper's entry when the garbage collector finalizes it.
        /// </summary>
        ~EditBox()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion
			
        #region EditBox Members

       	public Prirevia.Office.Framework.Excel.Application  Application
		{
			get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); }
		}

		public Prirevia.Office.Framework.Excel.Range  BottomRightCell
		{
			get { return Prirevia.Office.Excel.Range.Create( m_obj.BottomRightCell ); }
		}

		public object  BringToFront()
		{
			return m_obj.BringToFront();
		}

		public string  Caption
		{
			get { return m_obj.Caption; }
			set { m_obj.Caption = value; }
		}

		/// <summary>
		/// Reads the parameterised Characters property through its get accessor and wraps the
		/// result.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
		{
			return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
		}

		public object  CheckSpelling( object  CustomDictionary, object  IgnoreUppercase, object  AlwaysSuggest, object  SpellLang )
		{
			return m_obj.CheckSpelling(CustomDictionary,IgnoreUppercase,AlwaysSuggest,SpellLang);
		}

		public object  Copy()
		{
			return m_obj.Copy();
		}

		/// <summary>
		/// Enum arguments are converted by numeric cast before the interop call, as in the other
		/// CopyPicture members.
		/// </summary>
		public object  CopyPicture( Prirevia.Office.Framework.Excel.XlPictureAppearance  Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat  Format )
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance,(Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		public Prirevia.Office.Framework.Excel.XlCreator  Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
		}

		public object  Cut()
		{
			return m_obj.Cut();
		}

		public object  Delete()
		{
			return m_obj.Delete();
		}

		public bool  DisplayVerticalScrollBar
		{
			get { return m_obj.DisplayVerticalScrollBar; }
			set { m_obj.DisplayVerticalScrollBar = value; }
		}

		public object  Duplicate()
		{
			return m_obj.Duplicate();
		}

		public bool  Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}

		public double  Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}

		public int  Index
		{
			get { return m_obj.Index; }
		}

		public int  InputType
		{
			get { return m_obj.InputType; }
			set { m_obj.InputType = value; }
		}

		public double  Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}

		/// <summary>
		/// Typed as string here, where DropDown exposes LinkedObject as object; the value is
		/// returned as interop gives it.
		/// </summary>
		public string  LinkedObject
		{
			get { return m_obj.LinkedObject; }
		}

		public bool  Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}

		public bool  LockedText
		{
			get { return m_obj.LockedText; }
			set { m_obj.LockedText = value; }
		}

		public bool  MultiLine
		{
			get { return m_obj.MultiLine; }
			set { m_obj.MultiLine = value; }
		}

		public string  Name
		{
			get { return m_obj.Name; }
			set { m_obj.Name = value; }
		}

		public string  OnAction
		{
			get { return m_obj.OnAction; }
			set { m_obj.OnAction = value; }
		}

		public bool  PasswordEdit
		{
			get { return m_obj.PasswordEdit; }
			set { m_obj.PasswordEdit = value; }
		}

		public object  Placement
		{
			get { return m_obj.Placement; }
			set { m_obj.Placement = value; }
		}

		public bool  PrintObject
		{
			get { return m_obj.PrintObject; }
			set { m_obj.PrintObject = value; }
		}

		public object  Select( object  Replace )
		{
			return m_obj.Select(Replace);
		}

		public object  SendToBack()
		{
			return m_obj.SendToBack();
		}

		public Prirevia.Office.Framework.Excel.ShapeRange  ShapeRange
		{
			get { return Prirevia.Office.Excel.ShapeRange.Create( m_obj.ShapeRange ); }
		}

		public string  Text
		{
			get { return m_obj.Text; }
			set { m_obj.Text = value; }
		}

		public double  Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}

		/// <summary>
		/// The cell under the control's top-left corner comes back wrapped through Range.Create.
		/// </summary>
		public Prirevia.Office.Framework.Excel.Range  TopLeftCell
		{
			get { return Prirevia.Office.Excel.Range.Create( m_obj.TopLeftCell ); }
		}

		public bool  Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}

		public double  Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}

		public int  ZOrder
		{
			get { return m_obj.ZOrder; }
		}

		#endregion

		/// <summary>
		/// Set once in the constructor; every member forwards through it.
		/// </summary>
		private Microsoft.Office.Interop.Excel.EditBox m_obj;

		/// <summary>
		/// Static dictionary shared by all EditBox wrappers.
		/// </summary>
		private static WrapperDictionary<EditBox> s_Instances = new WrapperDictionary<EditBox>();
		/// <summary>
		/// Kept so the finalizer removes the same entry the constructor added.
		/// </summary>
		private Wrappers.WeakWrapper<EditBox> m_WeakWrapper;
	        }
}
