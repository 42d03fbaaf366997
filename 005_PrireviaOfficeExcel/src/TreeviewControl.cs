/*
 * Wraps an Excel interop TreeviewControl behind the framework interface and keeps one wrapper per
 * COM object. Create checks a static dictionary, the constructor registers each new wrapper, and
 * the finalizer removes it. Drilled and Hidden are forwarded as untyped objects, Creator is cast
 * by number, and Application is wrapped through its own Create.
 */
namespace Prirevia.Office.Excel
{
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class TreeviewControl: IWrapperObject, Prirevia.Office.Framework.Excel.TreeviewControl
    {
	
		/// <summary>
		/// The wrapped COM control. It is non-null for every constructed instance.
		/// </summary>
		private Microsoft.Office.Interop.Excel.TreeviewControl m_obj = null;
		/// <summary>
		/// This wrapper's own entry, removed by the finalizer.
		/// </summary>
		private WeakWrapper<TreeviewControl> m_WeakWrapper = null;
		/// <summary>
		/// Static and shared by all TreeviewControl wrappers, so one COM control maps to one
		/// wrapper.
		/// </summary>
		private static WrapperDictionary<TreeviewControl> s_Instances = new WrapperDictionary<TreeviewControl>();
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static TreeviewControl Create(Microsoft.Office.Interop.Excel.TreeviewControl obj)
		{
			TreeviewControl retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// A null result means no wrapper is registered yet, so the next step creates one.
				// A hit is returned directly.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new TreeviewControl(obj, key);
				}
			}
			
			return retObj;
		}
        
        /// <summary>
        /// An existing TreeviewControl wrapper comes back unchanged. Null or any other non-interop
        /// value gives null.
        /// </summary>
        public static TreeviewControl Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.TreeviewControl))
            {
                return obj as TreeviewControl;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.TreeviewControl);
        }
		
        private TreeviewControl(Microsoft.Office.Interop.Excel.TreeviewControl obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<TreeviewControl>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~TreeviewControl()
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
        
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        
        public object Drilled
        {
            get
            {
                // Typed as object on both sides. The value's shape is whatever Excel returns or
                // accepts, and this wrapper does not convert it.
                return m_obj.Drilled;
            }
            set
            {
                m_obj.Drilled = value;
            }
        }
        
        public object Hidden
        {
            get
            {
                // Passed through untyped, in the same way as Drilled.
                return m_obj.Hidden;
            }
            set
            {
                m_obj.Hidden = value;
            }
        }
    }
}
