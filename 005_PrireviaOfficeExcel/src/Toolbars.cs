/*
 * Wraps an Excel interop Toolbars collection with one wrapper per COM collection, using a static
 * dictionary in Create, registration in the constructor and removal in the finalizer. Add, the
 * indexer and the enumerator turn each COM toolbar into a Toolbar wrapper through Toolbar.Create,
 * so every route to a toolbar shares one wrapper. Enumeration copies the collection into a fresh
 * list on each call.
 */
namespace Prirevia.Office.Excel
{
    using System;
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class Toolbars: IWrapperObject, Prirevia.Office.Framework.Excel.Toolbars
    {
	
		private Microsoft.Office.Interop.Excel.Toolbars m_obj = null;
		private WeakWrapper<Toolbars> m_WeakWrapper = null;
		private static WrapperDictionary<Toolbars> s_Instances = new WrapperDictionary<Toolbars>();
		/// <summary>
		/// Overwritten by each GetEnumerator call with that call's snapshot of wrappers.
		/// </summary>
		private System.Collections.Generic.List<Toolbar> m_Enumerable = null;
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static Toolbars Create(Microsoft.Office.Interop.Excel.Toolbars obj)
		{
			Toolbars retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// A null lookup result leads to constructing a wrapper, which registers itself for
				// later lookups.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new Toolbars(obj, key);
				}
			}
			
			return retObj;
		}
        
        public static Toolbars Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Toolbars))
            {
                return obj as Toolbars;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.Toolbars);
        }
		
        private Toolbars(Microsoft.Office.Interop.Excel.Toolbars obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<Toolbars>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~Toolbars()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        
        public Prirevia.Office.Framework.Excel.Toolbar Add(object Name)
        {
            // Name passes through untyped. The new COM toolbar is wrapped through Toolbar.Create,
            // and a null result gives null.
            return Toolbar.Create(m_obj.Add(Name));
        }
        
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        
		/// <summary>
		/// Builds a complete list of wrappers before returning its enumerator. The caller iterates
		/// that snapshot, not the live COM collection.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			m_Enumerable = new System.Collections.Generic.List<Toolbar>();
			foreach (Microsoft.Office.Interop.Excel.Toolbar obj in m_obj)
			{
				m_Enumerable.Add(Toolbar.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}
        
        public Prirevia.Office.Framework.Excel.Toolbar this[object Index]
        {
            get
            {
                // Unlike ToolbarButtons, the index is an untyped object forwarded as is, so any
                // key kind the Excel collection accepts works here.
                return Toolbar.Create(m_obj[Index]);
            }
        }
    }
}
