/*
 * Adapts an Excel interop Pictures collection to the framework's Pictures interface and acts as a
 * source of Picture wrappers. Add, Insert, Paste and enumeration all pass their COM results
 * through Picture.Create, so they share Picture's cache. The collection wrapper itself is cached
 * in its own static s_Instances table, which the constructor fills and the finalizer empties.
 * Group-wide formatting and geometry members forward directly; only Insert runs inside a
 * USCultureSwitcher scope.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>A collection of all Picture objects on the specified worksheet.</summary>
    public class Pictures : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Pictures
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Pictures m_obj;
		/// <summary>
		/// Kept so the finalizer can remove exactly the entry this instance added to s_Instances.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Pictures> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Pictures Create(Microsoft.Office.Interop.Excel.Pictures obj)
		{
			// A null COM collection produces a null wrapper.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			var existing_instance = s_Instances.Find(key);
			// A cached wrapper for the same COM collection is reused, so no duplicate entry is
			// registered.
			if (existing_instance != null) return existing_instance;
			return new Pictures(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Pictures Create(object obj)
		{
			// Raw interop collections take the cached path; other values fall through to the
			// as-cast.
			if (obj is Microsoft.Office.Interop.Excel.Pictures) return Create(obj as Microsoft.Office.Interop.Excel.Pictures);
			// Returns an existing Pictures wrapper as it is, or null for null or any other type.
			return obj as Pictures;
		}


        /// <summary>Constructor.</summary>
		Pictures(Microsoft.Office.Interop.Excel.Pictures obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			// The COM object is assigned before registration, so a wrapper found in the cache
			// already holds it.
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Pictures>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Pictures()
		{
			// Removes this wrapper's entry from s_Instances when the wrapper is finalized.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Pictures> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Pictures>();


        // =========================================================================================
        // [COS_MS_CODEGEN_FUNCTION] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Picture Add(double Left, double Top, double Width, double Height)
		{
			// The new COM picture is wrapped through Picture.Create, which registers it in
			// Picture's cache, so later lookups of that picture can return this same wrapper.
			return Picture.Create(m_obj.Add(Left, Top, Width, Height));
		}

        // [COS_MS_CODEGEN_APP_AMBIENT]
		public Prirevia.Office.Framework.Excel.Application Application { get {
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Border Border { get {
			return Prirevia.Office.Excel.Border.Create(m_obj.Border);
		}}

        // [COS_MS_CODEGEN_FUNCTION]
		public object BringToFront()
		{
			return m_obj.BringToFront();
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public object Copy()
		{
			return m_obj.Copy();
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
			// Both framework enums are cast by numeric value to their interop counterparts before
			// the call.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

        // [COS_MS_CODEGEN_READ]
		public int Count { get {
			return m_obj.Count;
		}}

        // [COS_MS_CODEGEN_XL_CREATOR]
		public Prirevia.Office.Framework.Excel.XlCreator Creator { get {
			// Creator is cast by value to the framework XlCreator.
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}}

        // [COS_MS_CODEGEN_FUNCTION]
		public object Cut()
		{
			return m_obj.Cut();
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public object Delete()
		{
			return m_obj.Delete();
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public object Duplicate()
		{
			return m_obj.Duplicate();
		}

        // [COS_MS_CODEGEN_READWRITE]
		public bool Enabled { 
            get {
			    return m_obj.Enabled;
		    }
            set {
			    m_obj.Enabled = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public string Formula { 
            get {
			    return m_obj.Formula;
		    }
            set {
			    m_obj.Formula = value;
		    }
        }
        

		/// <summary>
		/// Holds the most recent snapshot built by GetEnumerator; each call replaces it.
		/// </summary>
		List<Picture> m_Enumerable;

        // [COS_MS_CODEGEN_ENUMERATING]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// A fresh list is built on every call, so the enumerator reflects the collection at
			// that moment and does not see pictures added later. An empty collection gives an
			// enumerator that yields nothing.
			m_Enumerable = new List<Picture>();
			// foreach casts each COM item to the interop Picture type, and Picture.Create wraps
			// it, reusing any cached wrapper.
			foreach (Microsoft.Office.Interop.Excel.Picture item in m_obj)
				m_Enumerable.Add(Picture.Create(item));
			// The returned enumerator walks the list built here. A later call that replaces
			// m_Enumerable does not change the list an existing enumerator is reading.
			return m_Enumerable.GetEnumerator();
		}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.GroupObject Group()
		{
			// The group produced by COM is wrapped via GroupObject.Create.
			return GroupObject.Create(m_obj.Group());
		}

        // [COS_MS_CODEGEN_READWRITE]
		public double Height { 
            get {
			    // Height, Left, Top and Width here forward directly, without the switcher scope
			    // that Picture uses for the same properties.
			    return m_obj.Height;
		    }
            set {
			    m_obj.Height = value;
		    }
        }
        

        // [COS_MS_CODEGEN_FUNCTION] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Picture Insert(string Filename, object Converter)
		{
            // Insert is the only member of this class that runs in a USCultureSwitcher scope. The
            // switcher is disposed when the block exits, whether the call returns or throws.
            using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
            {
			    // Filename and Converter go to COM unchanged, and the inserted picture is wrapped
			    // via Picture.Create inside the scope.
			    return Picture.Create(m_obj.Insert(Filename, Converter));
            }
		}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Interior Interior { get {
			return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
		}}

        // [COS_MS_CODEGEN_READ]
		public object Item(object Index)
		{
			// Item returns the raw COM result as object, without wrapping it in a Picture.
			return m_obj.Item(Index);
		}

        // [COS_MS_CODEGEN_READWRITE]
		public double Left { 
            get {
			    return m_obj.Left;
		    }
            set {
			    m_obj.Left = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public bool Locked { 
            get {
			    return m_obj.Locked;
		    }
            set {
			    m_obj.Locked = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public string OnAction { 
            get {
			    return m_obj.OnAction;
		    }
            set {
			    m_obj.OnAction = value;
		    }
        }
        

        // [COS_MS_CODEGEN_FUNCTION] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Picture Paste(object Link)
		{
			// Link is forwarded as-is, and the pasted COM picture is wrapped via Picture.Create.
			return Picture.Create(m_obj.Paste(Link));
		}

        // [COS_MS_CODEGEN_READWRITE]
		public object Placement { 
            get {
			    // Placement is an untyped object in both directions, and the wrapper does not
			    // convert it.
			    return m_obj.Placement;
		    }
            set {
			    m_obj.Placement = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public bool PrintObject { 
            get {
			    return m_obj.PrintObject;
		    }
            set {
			    m_obj.PrintObject = value;
		    }
        }
        

        // [COS_MS_CODEGEN_FUNCTION]
		public object Select(object Replace)
		{
			return m_obj.Select(Replace);
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public object SendToBack()
		{
			return m_obj.SendToBack();
		}

        // [COS_MS_CODEGEN_READWRITE]
		public bool Shadow { 
            get {
			    return m_obj.Shadow;
		    }
            set {
			    m_obj.Shadow = value;
		    }
        }
        

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange { get {
			// The COM shape range is wrapped through ShapeRange.Create.
			return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public double Top { 
            get {
			    return m_obj.Top;
		    }
            set {
			    m_obj.Top = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public bool Visible { 
            get {
			    return m_obj.Visible;
		    }
            set {
			    m_obj.Visible = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public double Width { 
            get {
			    return m_obj.Width;
		    }
            set {
			    m_obj.Width = value;
		    }
        }
        

        // [COS_MS_CODEGEN_READ]
		public int ZOrder { get {
			// A read-only forward of ZOrder, with no setter in this class.
			return m_obj.ZOrder;
		}}

        // [COS_MS_CODEGEN_FUNCTION]
		public void _Dummy12()
		{
			// The _Dummy members forward to the interop members of the same names, with no
			// arguments, and return nothing to the caller.
			m_obj._Dummy12();
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public void _Dummy15()
		{
			m_obj._Dummy15();
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public void _Dummy22()
		{
			m_obj._Dummy22();
		}

        // [COS_MS_CODEGEN_FUNCTION]
		public void _Dummy3()
		{
			m_obj._Dummy3();
		}
    }
}
