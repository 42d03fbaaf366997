/*
 * Wraps an Excel interop ToolbarButtons collection and keeps one wrapper per COM collection
 * through the same static dictionary, constructor registration and finalizer pattern as the other
 * wrappers. Add, the int indexer and the enumerator all turn COM buttons into ToolbarButton
 * wrappers through ToolbarButton.Create, so a button reached by any route shares one wrapper.
 * Enumeration takes a fresh snapshot on each call.
 */
namespace Prirevia.Office.Excel
{
    using System;
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class ToolbarButtons: IWrapperObject, Prirevia.Office.Framework.Excel.ToolbarButtons
    {
	
		private Microsoft.Office.Interop.Excel.ToolbarButtons m_obj = null;
		private WeakWrapper<ToolbarButtons> m_WeakWrapper = null;
		private static WrapperDictionary<ToolbarButtons> s_Instances = new WrapperDictionary<ToolbarButtons>();
		/// <summary>
		/// Replaced on every GetEnumerator call. It holds the snapshot built by the most recent
		/// enumeration.
		/// </summary>
		private System.Collections.Generic.List<ToolbarButton> m_Enumerable = null;
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static ToolbarButtons Create(Microsoft.Office.Interop.Excel.ToolbarButtons obj)
		{
			ToolbarButtons retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// When no wrapper is registered for this collection, a new one is made and adds
				// itself in the constructor.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new ToolbarButtons(obj, key);
				}
			}
			
			return retObj;
		}
        
        public static ToolbarButtons Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.ToolbarButtons))
            {
                return obj as ToolbarButtons;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.ToolbarButtons);
        }
		
        private ToolbarButtons(Microsoft.Office.Interop.Excel.ToolbarButtons obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<ToolbarButtons>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~ToolbarButtons()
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
        
        public Prirevia.Office.Framework.Excel.ToolbarButton Add(object Button, object Before, object OnAction, object Pushed, object Enabled, object StatusBar, object HelpFile, object HelpContextID)
        {
            // All eight arguments pass through untyped, so Excel handles omitted values. The new
            // COM button is wrapped through ToolbarButton.Create, and a null result gives null.
            return ToolbarButton.Create(m_obj.Add(Button, Before, OnAction, Pushed, Enabled, StatusBar, HelpFile, HelpContextID));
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
		/// Copies every COM button into a new list of wrappers before returning the list's
		/// enumerator. Later changes to the Excel collection are not seen by an enumeration already
		/// in progress.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			m_Enumerable = new System.Collections.Generic.List<ToolbarButton>();
			foreach (Microsoft.Office.Interop.Excel.ToolbarButton obj in m_obj)
			{
				m_Enumerable.Add(ToolbarButton.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}
        
        public Prirevia.Office.Framework.Excel.ToolbarButton this[int Index]
        {
            get
            {
                // Index is forwarded as an int, so the valid range and the error on a bad index
                // are Excel's.
                return ToolbarButton.Create(m_obj[Index]);
            }
        }
    }
}
