#pragma warning disable 1591
using System;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>Represents a window pane.</summary>
    public class Pane : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Pane
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Pane m_obj;
		/// <summary>
		/// Handle kept so the finalizer can remove this wrapper's cache entry.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Pane> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Pane Create(Microsoft.Office.Interop.Excel.Pane obj)
		{
			// A null pane gives a null wrapper.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			// One wrapper per underlying pane: an existing instance is reused.
			var existing_instance = s_Instances.Find(key);
			if (existing_instance != null) return existing_instance;
			return new Pane(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Pane Create(object obj)
		{
			// Raw panes are wrapped; wrappers pass through; any other type gives null.
			if (obj is Microsoft.Office.Interop.Excel.Pane) return Create(obj as Microsoft.Office.Interop.Excel.Pane);
			return obj as Pane;
		}


        /// <summary>Constructor.</summary>
		Pane(Microsoft.Office.Interop.Excel.Pane obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Pane>(key, this);
			// Registration makes this instance the one returned for the same pane afterwards.
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Pane()
		{
			// Cache cleanup follows collection of the wrapper, not closing of the pane.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Pane> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Pane>();


        // =========================================================================================
        // [COS_MS_CODEGEN_FUNCTION]
		public bool Activate()
		{
			return m_obj.Activate();
		}

        // [COS_MS_CODEGEN_APP_AMBIENT]
		public Prirevia.Office.Framework.Excel.Application Application { get {
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}}

        // [COS_MS_CODEGEN_XL_CREATOR]
		public Prirevia.Office.Framework.Excel.XlCreator Creator { get {
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}}

        // [COS_MS_CODEGEN_READ]
		public int Index { get {
			return m_obj.Index;
		}}

        // [COS_MS_CODEGEN_FUNCTION]
		public object LargeScroll(object Down, object Up, object ToRight, object ToLeft)
		{
			// The scroll amounts are untyped, so missing arguments go to Excel exactly as the
			// caller passes them.
			return m_obj.LargeScroll(Down, Up, ToRight, ToLeft);
		}

        // [COS_MS_CODEGEN_READWRITE]
		public int ScrollColumn { 
            get {
			    return m_obj.ScrollColumn;
		    }
            set {
			    m_obj.ScrollColumn = value;
		    }
        }
        

        // [COS_MS_CODEGEN_FUNCTION]
		public void ScrollIntoView(int Left, int Top, int Width, int Height, object Start)
		{
			// The sizes are ints here and go to Excel unchanged.
			m_obj.ScrollIntoView(Left, Top, Width, Height, Start);
		}

        // [COS_MS_CODEGEN_READWRITE]
		public int ScrollRow { 
            get {
			    return m_obj.ScrollRow;
		    }
            set {
			    m_obj.ScrollRow = value;
		    }
        }
        

        // [COS_MS_CODEGEN_FUNCTION]
		public object SmallScroll(object Down, object Up, object ToRight, object ToLeft)
		{
			return m_obj.SmallScroll(Down, Up, ToRight, ToLeft);
		}

        // [COS_MS_CODEGEN_READ] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Range VisibleRange { get {
			// The visible range is wrapped through Range.Create, so a null range gives null.
			return Range.Create(m_obj.VisibleRange);
		}}
    }
}
