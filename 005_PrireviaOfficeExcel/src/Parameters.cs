#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;


namespace Prirevia.Office.Excel
{
    /// <summary>A collection of Parameter objects that represent the parameters of a Microsoft Query query. </summary>
    public class Parameters : 
        Prirevia.Office.Framework.IWrapperObject, 
        Prirevia.Office.Framework.Excel.Parameters
    {
        /// <summary>The raw MS object wrapped by this instance.</summary>
		Microsoft.Office.Interop.Excel.Parameters m_obj;
		/// <summary>
		/// Kept so the finalizer can remove exactly the entry this constructor added.
		/// </summary>
		Prirevia.Office.Wrappers.WeakWrapper<Parameters> m_WeakWrapper;

		/// <summary>Returns a new COS wrapper instance from a raw MS object.</summary>
		/// <remarks>If the raw MS object is null, the function returns null.</remarks>
		public static Parameters Create(Microsoft.Office.Interop.Excel.Parameters obj)
		{
			// Null in gives null out, so callers test the result instead of catching an exception.
			if (obj == null) return null;
			var key = new Prirevia.Office.Wrappers.WeakKey(obj);
			// Reusing the cached wrapper keeps reference equality between wrappers for the same
			// parameter collection.
			var existing_instance = s_Instances.Find(key);
			if (existing_instance != null) return existing_instance;
			return new Parameters(obj, key);
		}
        /// <summary>Returns a new COS wrapper instance from an object.</summary>
        /// <remarks>If the object is not valid, the function returns null.</remarks>
		public static Parameters Create(object obj)
		{
			// Accepts either a raw interop object or an existing wrapper; any other type gives
			// null.
			if (obj is Microsoft.Office.Interop.Excel.Parameters) return Create(obj as Microsoft.Office.Interop.Excel.Parameters);
			return obj as Parameters;
		}


        /// <summary>Constructor.</summary>
		Parameters(Microsoft.Office.Interop.Excel.Parameters obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Parameters>(key, this);
			// Every constructed instance joins the cache before Create returns it.
			s_Instances.Add(m_WeakWrapper);
		}


        /// <summary>Destructor.</summary>
		~Parameters()
		{
			// Cache cleanup depends on garbage collection and happens only after the wrapper is
			// unreachable.
			s_Instances.Remove(m_WeakWrapper);
		}
        
        
        /// <summary>Returns the raw MS object used to create this COS wrapper.</summary>
        public object UnderlyingCOMObject { get { return m_obj; } }


        /// <summary>Used internally by the object cache.</summary>
		static Prirevia.Office.Wrappers.WrapperDictionary<Parameters> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Parameters>();


        // =========================================================================================
        // [COS_MS_CODEGEN_FUNCTION] [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Parameter Add(string Name, object iDataType)
		{
			// The new raw parameter is wrapped, so a repeat lookup through the indexer returns the
			// same wrapper.
			return Parameter.Create(m_obj.Add(Name, iDataType));
		}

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

        // [COS_MS_CODEGEN_FUNCTION]
		public void Delete()
		{
			m_obj.Delete();
		}

		/// <summary>
		/// Replaced on every GetEnumerator call, so an earlier enumerator keeps its own list while
		/// the field points to the newest.
		/// </summary>
		List<Parameter> m_Enumerable;

        // [COS_MS_CODEGEN_ENUMERATING]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// The whole collection is wrapped up front; items added during enumeration are not
			// seen by this enumerator.
			m_Enumerable = new List<Parameter>();
			foreach (Microsoft.Office.Interop.Excel.Parameter item in m_obj)
				m_Enumerable.Add(Parameter.Create(item));
			return m_Enumerable.GetEnumerator();
		}

        // [COS_MS_CODEGEN_WRAP_OBJECT]
		public Prirevia.Office.Framework.Excel.Parameter this[object Index] { get {
			// The index is passed through untyped, so a number or a name is accepted as the
			// interop indexer allows.
			return Parameter.Create(m_obj[Index]);
		}}
	}
}
