#pragma warning disable 1591
using System;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>A collection of all the Pane objects in the specified or active window. </summary>
    public class Panes : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Panes
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Panes m_obj;
		/// <summary>
		/// Handle into the shared cache; the finalizer passes this same instance to Remove, so it
		/// must be the one that was added.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Panes> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Panes Create(Microsoft.Office.Interop.Excel.Panes obj)
		{
			// A null COM object yields a null wrapper rather than a wrapper around nothing.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			// Looking up the cache first keeps one wrapper per underlying object, so repeated
			// Create calls return the same instance.
			var existing_instance = s_Instances.Find(key);
			if (existing_instance != null) return existing_instance;
			return new Panes(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Panes Create(object obj)
		{
			// Raw interop objects are wrapped; anything else is returned only if it already is a
			// wrapper, otherwise null.
			if (obj is Microsoft.Office.Interop.Excel.Panes) return Create(obj as Microsoft.Office.Interop.Excel.Panes);
			return obj as Panes;
		}


        /// <summary>Constructor.</summary>
		Panes(Microsoft.Office.Interop.Excel.Panes obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			// Registration happens in the constructor, so every instance built through Create is
			// findable by later lookups.
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Panes>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Panes()
		{
			// Runs on the finalizer thread, when the wrapper is collected, not when the COM object
			// goes away.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Panes> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Panes>();


        // =========================================================================================
        // [COS_MS_CODEGEN_APP_AMBIENT]
		public Prirevia.Office.Framework.Excel.Application Application { get {
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
		}}

        // [COS_MS_CODEGEN_READ]
		public int Count { get {
			return m_obj.Count;
		}}

        // [COS_MS_CODEGEN_XL_CREATOR]
		public Prirevia.Office.Framework.Excel.XlCreator Creator { get {
			return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
		}}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Pane this[int Index] { get {
			// Items come back through Pane.Create, so the same pane yields the same cached
			// wrapper.
			return Pane.Create(m_obj[Index]);
		}}
	}
}
