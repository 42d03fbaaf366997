/*
 * Wraps an Excel interop ToolbarButton behind the framework interface, with one wrapper per COM
 * object. Create consults a static dictionary, the private constructor registers each new wrapper,
 * and the finalizer removes it. Most members forward directly to the COM button. Copy and Move
 * take a framework Toolbar and unwrap it to its interop Toolbar through UnderlyingCOMObject before
 * making the call. Wrappers for buttons usually come from ToolbarButtons.Add, its indexer or its
 * enumerator, all of which route through Create here.
 */
namespace Prirevia.Office.Excel
{
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class ToolbarButton: IWrapperObject, Prirevia.Office.Framework.Excel.ToolbarButton
    {
	
		/// <summary>
		/// The COM button every member calls into. It is never null for a constructed instance.
		/// </summary>
		private Microsoft.Office.Interop.Excel.ToolbarButton m_obj = null;
		/// <summary>
		/// This wrapper's entry, held so the finalizer can remove exactly it.
		/// </summary>
		private WeakWrapper<ToolbarButton> m_WeakWrapper = null;
		/// <summary>
		/// Shared across all ToolbarButton wrappers. ToolbarButtons' Add, indexer and enumerator
		/// all resolve through it via Create.
		/// </summary>
		private static WrapperDictionary<ToolbarButton> s_Instances = new WrapperDictionary<ToolbarButton>();
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static ToolbarButton Create(Microsoft.Office.Interop.Excel.ToolbarButton obj)
		{
			ToolbarButton retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// A null result means this COM button has no wrapper yet, so one is built and
				// self-registers. Otherwise the registered wrapper is returned.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new ToolbarButton(obj, key);
				}
			}
			
			return retObj;
		}
        
        /// <summary>
        /// An existing ToolbarButton wrapper is returned as is. Null or any other non-interop value
        /// becomes null.
        /// </summary>
        public static ToolbarButton Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.ToolbarButton))
            {
                return obj as ToolbarButton;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.ToolbarButton);
        }
		
        private ToolbarButton(Microsoft.Office.Interop.Excel.ToolbarButton obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<ToolbarButton>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~ToolbarButton()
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
        
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        
        public bool BuiltIn
        {
            get
            {
                return m_obj.BuiltIn;
            }
        }
        
        public bool BuiltInFace
        {
            get
            {
                return m_obj.BuiltInFace;
            }
            set
            {
                m_obj.BuiltInFace = value;
            }
        }
        
        public void Copy(Prirevia.Office.Framework.Excel.Toolbar Toolbar, int Before)
        {
            // Toolbar must be non-null because its UnderlyingCOMObject is read. If that object is
            // not an interop Toolbar, the as-cast passes null to Excel. Before is forwarded
            // unchanged.
            m_obj.Copy(Toolbar.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Toolbar, Before);
        }
        
        public void CopyFace()
        {
            // Takes no arguments. Any transfer of the face to PasteFace happens on the Excel side,
            // not through this wrapper.
            m_obj.CopyFace();
        }
        
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        
        public void Delete()
        {
            // Forwards the delete. The wrapper remains registered until it is finalized.
            m_obj.Delete();
        }
        
        public void Edit()
        {
            m_obj.Edit();
        }
        
        public bool Enabled
        {
            get
            {
                return m_obj.Enabled;
            }
            set
            {
                m_obj.Enabled = value;
            }
        }
        
        public int HelpContextID
        {
            get
            {
                return m_obj.HelpContextID;
            }
            set
            {
                m_obj.HelpContextID = value;
            }
        }
        
        public string HelpFile
        {
            get
            {
                return m_obj.HelpFile;
            }
            set
            {
                m_obj.HelpFile = value;
            }
        }
        
        public int ID
        {
            get
            {
                return m_obj.ID;
            }
        }
        
        public bool IsGap
        {
            get
            {
                return m_obj.IsGap;
            }
        }
        
        public void Move(Prirevia.Office.Framework.Excel.Toolbar Toolbar, int Before)
        {
            // Unwraps Toolbar the same way as Copy, so the same non-null requirement and the same
            // null-on-mismatch behaviour apply.
            m_obj.Move(Toolbar.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Toolbar, Before);
        }
        
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
            }
        }
        
        public string OnAction
        {
            get
            {
                return m_obj.OnAction;
            }
            set
            {
                // The string is stored on the COM button as given. This wrapper does not check it.
                m_obj.OnAction = value;
            }
        }
        
        public void PasteFace()
        {
            // Forwarded with no arguments, the counterpart of CopyFace.
            m_obj.PasteFace();
        }
        
        public bool Pushed
        {
            get
            {
                return m_obj.Pushed;
            }
            set
            {
                m_obj.Pushed = value;
            }
        }
        
        public void Reset()
        {
            m_obj.Reset();
        }
        
        public string StatusBar
        {
            get
            {
                return m_obj.StatusBar;
            }
            set
            {
                m_obj.StatusBar = value;
            }
        }
        
        public int Width
        {
            get
            {
                return m_obj.Width;
            }
            set
            {
                m_obj.Width = value;
            }
        }
    }
}
