/*
 * Wraps an Excel interop Toolbar behind the framework Toolbar interface and keeps one wrapper per
 * COM object. Create checks a static dictionary, the constructor registers each new wrapper, and
 * the finalizer removes it. Size, position, visibility and protection are forwarded to the COM
 * object, and the protection enum is converted by numeric cast. ToolbarButtons and Application are
 * wrapped through their own Create methods, which ties this type into the ToolbarButtons and
 * ToolbarButton wrappers.
 */
namespace Prirevia.Office.Excel
{
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class Toolbar: IWrapperObject, Prirevia.Office.Framework.Excel.Toolbar
    {
	
		/// <summary>
		/// The COM toolbar behind this wrapper. It is assigned once and is non-null for every
		/// instance Create builds.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Toolbar m_obj = null;
		/// <summary>
		/// Kept so the finalizer removes this wrapper's own entry from s_Instances.
		/// </summary>
		private WeakWrapper<Toolbar> m_WeakWrapper = null;
		/// <summary>
		/// Static lookup shared by all Toolbar wrappers, so Create hands back the existing wrapper
		/// for a known COM object.
		/// </summary>
		private static WrapperDictionary<Toolbar> s_Instances = new WrapperDictionary<Toolbar>();
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static Toolbar Create(Microsoft.Office.Interop.Excel.Toolbar obj)
		{
			Toolbar retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// A null result means no wrapper exists yet for this key. A new one is then
				// constructed and registers itself.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new Toolbar(obj, key);
				}
			}
			
			return retObj;
		}
        
        /// <summary>
        /// Passing an existing Toolbar wrapper returns it unchanged. Null or any other non-interop
        /// value gives null.
        /// </summary>
        public static Toolbar Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Toolbar))
            {
                return obj as Toolbar;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.Toolbar);
        }
		
        private Toolbar(Microsoft.Office.Interop.Excel.Toolbar obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<Toolbar>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~Toolbar()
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
        
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        
        public void Delete()
        {
            // Forwards the delete to Excel. This wrapper stays registered and keeps its reference
            // to the COM object until it is finalized.
            m_obj.Delete();
        }
        
        public int Height
        {
            get
            {
                return m_obj.Height;
            }
            set
            {
                m_obj.Height = value;
            }
        }
        
        public int Left
        {
            get
            {
                return m_obj.Left;
            }
            set
            {
                m_obj.Left = value;
            }
        }
        
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }
        
        public int Position
        {
            get
            {
                return m_obj.Position;
            }
            set
            {
                m_obj.Position = value;
            }
        }
        
        public Prirevia.Office.Framework.Excel.XlToolbarProtection Protection
        {
            get
            {
                // Cast by number between the interop and framework protection enums, in both the
                // getter and the setter.
                return (Prirevia.Office.Framework.Excel.XlToolbarProtection)m_obj.Protection;
            }
            set
            {
                m_obj.Protection = (Microsoft.Office.Interop.Excel.XlToolbarProtection)value;
            }
        }
        
        public void Reset()
        {
            m_obj.Reset();
        }
        
        public Prirevia.Office.Framework.Excel.ToolbarButtons ToolbarButtons
        {
            get
            {
                // Wraps the button collection through ToolbarButtons.Create, which reuses a
                // wrapper when the returned COM collection matches a registered key.
                return Prirevia.Office.Excel.ToolbarButtons.Create(m_obj.ToolbarButtons);
            }
        }
        
        public int Top
        {
            get
            {
                return m_obj.Top;
            }
            set
            {
                m_obj.Top = value;
            }
        }
        
        public bool Visible
        {
            get
            {
                return m_obj.Visible;
            }
            set
            {
                m_obj.Visible = value;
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
