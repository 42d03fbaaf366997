/*
 * Wraps an Excel interop TextFrame behind the framework TextFrame interface, and each property
 * read or write goes straight to the held COM object. Each COM object gets one wrapper. The static
 * Create looks the object up in a shared dictionary and builds a new wrapper only when the lookup
 * finds nothing. The constructor then registers that wrapper, and the finalizer removes the
 * registration when the wrapper is collected. Members that return other Excel objects, such as
 * Application and Characters, pass the raw result through that type's own Create, so those objects
 * follow the same reuse rule.
 */
namespace Prirevia.Office.Excel
{
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class TextFrame: IWrapperObject, Prirevia.Office.Framework.Excel.TextFrame
    {
	
		/// <summary>
		/// The interop object that every member forwards to. It is set once in the constructor and
		/// is never null afterwards, because Create only constructs a wrapper for a non-null obj.
		/// </summary>
		private Microsoft.Office.Interop.Excel.TextFrame m_obj = null;
		/// <summary>
		/// This instance's entry in s_Instances, kept so the finalizer removes exactly the entry
		/// the constructor added.
		/// </summary>
		private WeakWrapper<TextFrame> m_WeakWrapper = null;
		/// <summary>
		/// Shared by every TextFrame wrapper in the process. It maps a key built from each COM
		/// object to its wrapper, so repeated Create calls for the same object return the same
		/// instance.
		/// </summary>
		private static WrapperDictionary<TextFrame> s_Instances = new WrapperDictionary<TextFrame>();
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static TextFrame Create(Microsoft.Office.Interop.Excel.TextFrame obj)
		{
			TextFrame retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// A hit returns the wrapper already registered under this key. A null result means
				// none is registered, so one is built below and registers itself.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new TextFrame(obj, key);
				}
			}
			
			return retObj;
		}
        
        /// <summary>
        /// Accepts an untyped value. An interop TextFrame goes through the typed overload. Anything
        /// else, including null or an existing wrapper, is returned as a TextFrame wrapper if it is
        /// one and as null otherwise.
        /// </summary>
        public static TextFrame Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.TextFrame))
            {
                return obj as TextFrame;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.TextFrame);
        }
		
        private TextFrame(Microsoft.Office.Interop.Excel.TextFrame obj, WeakKey key)
        {
            this.m_obj = obj;
			
			// Registration happens inside the constructor, so every instance made by Create can be
			// found by the next lookup with an equal key.
			m_WeakWrapper = new WeakWrapper<TextFrame>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~TextFrame()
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
                // The returned Application goes through its own Create, so callers get the shared
                // Application wrapper rather than the raw COM object.
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        
        public bool AutoMargins
        {
            get
            {
                return m_obj.AutoMargins;
            }
            set
            {
                m_obj.AutoMargins = value;
            }
        }
        
        public bool AutoSize
        {
            get
            {
                return m_obj.AutoSize;
            }
            set
            {
                m_obj.AutoSize = value;
            }
        }
        
        public Prirevia.Office.Framework.Excel.Characters Characters(object Start, object Length)
        {
            // Start and Length are passed through untyped, so Excel interprets omitted or optional
            // values. The result is wrapped by Characters.Create, and a null result gives null.
            return Prirevia.Office.Excel.Characters.Create(m_obj.Characters(Start, Length));
        }
        
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                // The cast keeps the numeric value, so the framework XlCreator must use the same
                // numbers as the interop enum.
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        
        public Prirevia.Office.Framework.Excel.XlHAlign HorizontalAlignment
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlHAlign)m_obj.HorizontalAlignment;
            }
            set
            {
                m_obj.HorizontalAlignment = (Microsoft.Office.Interop.Excel.XlHAlign)value;
            }
        }
        
        public float MarginBottom
        {
            get
            {
                return m_obj.MarginBottom;
            }
            set
            {
                m_obj.MarginBottom = value;
            }
        }
        
        public float MarginLeft
        {
            get
            {
                return m_obj.MarginLeft;
            }
            set
            {
                m_obj.MarginLeft = value;
            }
        }
        
        public float MarginRight
        {
            get
            {
                return m_obj.MarginRight;
            }
            set
            {
                m_obj.MarginRight = value;
            }
        }
        
        public float MarginTop
        {
            get
            {
                return m_obj.MarginTop;
            }
            set
            {
                m_obj.MarginTop = value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTextOrientation Orientation
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTextOrientation)m_obj.Orientation;
            }
            set
            {
                // Conversion is by numeric value in both directions. A framework value with no
                // interop counterpart is passed on unchanged, and Excel accepts or rejects it.
                m_obj.Orientation = (Microsoft.Office.Core.MsoTextOrientation)value;
            }
        }
        
        public int ReadingOrder
        {
            get
            {
                return m_obj.ReadingOrder;
            }
            set
            {
                m_obj.ReadingOrder = value;
            }
        }
        
        public Prirevia.Office.Framework.Excel.XlVAlign VerticalAlignment
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlVAlign)m_obj.VerticalAlignment;
            }
            set
            {
                m_obj.VerticalAlignment = (Microsoft.Office.Interop.Excel.XlVAlign)value;
            }
        }
    }
}
