/*
 * Adapts an Excel interop Picture to the framework's Picture interface by holding the COM object
 * in m_obj and forwarding each member to it. Wrappers are obtained through the static Create
 * overloads, which check the static s_Instances cache before constructing, so repeated lookups of
 * one COM object can hand back the same wrapper. Child objects such as ranges, borders and shape
 * ranges come back wrapped through their own Create methods, while enum values are converted by
 * cast. Geometry, macro and placement members run inside a USCultureSwitcher scope.
 */
#pragma warning disable 1591
using System;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>Represents a picture object on a sheet.</summary>
    public class Picture : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Picture
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Picture m_obj;
		/// <summary>
		/// The entry this wrapper registers in s_Instances; it is kept in a field so the finalizer
		/// can remove the same entry it added.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Picture> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Picture Create(Microsoft.Office.Interop.Excel.Picture obj)
		{
			// A null COM object yields null rather than a wrapper, so members that forward a null
			// COM result give the caller null.
			if (obj == null) return null;
			// The key is built from the COM object, not from the wrapper, so the lookup below is
			// keyed on the underlying object.
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			var existing_instance = s_Instances.Find(key);
			// A hit returns the cached wrapper without constructing, so no second cache entry is
			// added for it.
			if (existing_instance != null) return existing_instance;
			// On a miss the private constructor registers the new wrapper in the cache, so a later
			// Create for the same object can find it.
			return new Picture(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Picture Create(object obj)
		{
			// An interop Picture is routed to the typed overload so that it goes through the
			// cache.
			if (obj is Microsoft.Office.Interop.Excel.Picture) return Create(obj as Microsoft.Office.Interop.Excel.Picture);
			// Anything else falls to an as-cast: an existing Picture wrapper is returned
			// unchanged, while null or any other type, for example a string, yields null.
			return obj as Picture;
		}


        /// <summary>Constructor.</summary>
		Picture(Microsoft.Office.Interop.Excel.Picture obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			// The COM object is assigned before the wrapper is registered, so any wrapper placed
			// in the cache already holds its COM object.
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Picture>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Picture()
		{
			// Drops the entry registered by the constructor once this wrapper is finalized.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Picture> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Picture>();


        // =========================================================================================
        // [COS_MS_CODEGEN_APP_AMBIENT]
		public Prirevia.Office.Framework.Excel.Application Application { get {
			// The owning application is wrapped through Application.Create rather than exposed as
			// the raw COM object.
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Border Border { get {
			// Border, Interior and ShapeRange follow the same pattern: the COM child is handed to
			// the Create method of its own wrapper type.
			return Prirevia.Office.Excel.Border.Create(m_obj.Border);
		}}

        // [COS_MS_CODEGEN_READ] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Range BottomRightCell { get {
			// The returned COM range is wrapped via Range.Create, as TopLeftCell does below.
			return Range.Create(m_obj.BottomRightCell);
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
			// Each enum is cast by numeric value from the framework type to the interop type. The
			// cast does not check that the value names a member, so an unnamed value reaches Excel
			// unchanged.
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

        // [COS_MS_CODEGEN_XL_CREATOR]
		public Prirevia.Office.Framework.Excel.XlCreator Creator { get {
			// The interop Creator value is cast to the framework XlCreator by number; no mapping
			// table is involved.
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
        

        // [COS_MS_CODEGEN_READWRITE]
		public double Height { 
            get {
                // The COM read happens inside the switcher's using block. The switcher is disposed
                // on return and also when the call throws, so whatever it changes lasts only for
                // this single access. Left, Top, Width and Placement use the same scope for both
                // get and set.
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        return m_obj.Height;
                }
		    }
            set {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        m_obj.Height = value;
                }
		    }
        }
        

        // [COS_MS_CODEGEN_READ]
		public int Index { get {
			return m_obj.Index;
		}}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Interior Interior { get {
			return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public double Left { 
            get {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        return m_obj.Left;
                }
		    }
            set {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        m_obj.Left = value;
                }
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
		public string Name { 
            get {
			    return m_obj.Name;
		    }
            set {
			    m_obj.Name = value;
		    }
        }
        

		/// <summary>
		/// Forwards get and set of OnAction, each inside its own switcher scope, like the geometry
		/// properties.
		/// </summary>
		public string OnAction { 
            get {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        return m_obj.OnAction;
                }
		    }
            set {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        m_obj.OnAction = value;
                }
		    }
        }
        

        // [COS_MS_CODEGEN_READWRITE]
		public object Placement { 
            get {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        return m_obj.Placement;
                }
		    }
            set {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        m_obj.Placement = value;
                }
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
			// The Replace argument is forwarded as-is; the wrapper does not interpret it.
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
			return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
		}}

        // [COS_MS_CODEGEN_READWRITE]
		public double Top { 
            get {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        return m_obj.Top;
                }
		    }
            set {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        m_obj.Top = value;
                }
		    }
        }
        

        // [COS_MS_CODEGEN_READ] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Range TopLeftCell { get {
			return Range.Create(m_obj.TopLeftCell);
		}}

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
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        return m_obj.Width;
                }
		    }
            set {
                using (new Prirevia.Office.Framework.Office.USCultureSwitcher())
                {
			        m_obj.Width = value;
                }
		    }
        }
        

        // [COS_MS_CODEGEN_READ]
		public int ZOrder { get {
			// This property is read-only. Within this class, the stacking order changes only
			// through BringToFront or SendToBack.
			return m_obj.ZOrder;
		}}
    }
}
