/*
 * Wraps an Excel interop TickLabels behind the framework interface. At most one wrapper is kept
 * per COM object: Create consults a static dictionary, the private constructor registers each new
 * wrapper, and the finalizer removes it. Properties and the Delete and Select methods forward
 * directly to the COM object. Excel enums are converted by numeric cast, and the Application and
 * Font results are wrapped through those types' Create methods. Several values, such as
 * AutoScaleFont and NumberFormatLocal, stay typed as object and pass through untouched.
 */
namespace Prirevia.Office.Excel
{
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class TickLabels: IWrapperObject, Prirevia.Office.Framework.Excel.TickLabels
    {
	
		/// <summary>
		/// Target of every forwarded call. It is assigned only in the constructor and is never
		/// null, because Create skips a null obj.
		/// </summary>
		private Microsoft.Office.Interop.Excel.TickLabels m_obj = null;
		/// <summary>
		/// This wrapper's own registration, needed by the finalizer to remove the matching entry.
		/// </summary>
		private WeakWrapper<TickLabels> m_WeakWrapper = null;
		/// <summary>
		/// Static, so it spans every TickLabels wrapper. It is the lookup Create uses to return an
		/// existing wrapper instead of making a second one.
		/// </summary>
		private static WrapperDictionary<TickLabels> s_Instances = new WrapperDictionary<TickLabels>();
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static TickLabels Create(Microsoft.Office.Interop.Excel.TickLabels obj)
		{
			TickLabels retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// When the lookup returns null, a new wrapper is built below and adds itself to
				// s_Instances in its constructor.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new TickLabels(obj, key);
				}
			}
			
			return retObj;
		}
        
        /// <summary>
        /// A TickLabels wrapper passed here is returned as is. Null or any other non-interop value
        /// becomes null.
        /// </summary>
        public static TickLabels Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.TickLabels))
            {
                return obj as TickLabels;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.TickLabels);
        }
		
        private TickLabels(Microsoft.Office.Interop.Excel.TickLabels obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<TickLabels>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~TickLabels()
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
        
        public int Alignment
        {
            get
            {
                return m_obj.Alignment;
            }
            set
            {
                m_obj.Alignment = value;
            }
        }
        
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        
        public object AutoScaleFont
        {
            get
            {
                // Typed as object on both sides, so whatever Excel returns or accepts is passed
                // through without conversion.
                return m_obj.AutoScaleFont;
            }
            set
            {
                m_obj.AutoScaleFont = value;
            }
        }
        
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        
        public object Delete()
        {
            // Returns Excel's result as object. Nothing here unregisters the wrapper, so it stays
            // in s_Instances until it is finalized.
            return m_obj.Delete();
        }
        
        public int Depth
        {
            get
            {
                return m_obj.Depth;
            }
        }
        
        public Prirevia.Office.Framework.Excel.Font Font
        {
            get
            {
                // Each read wraps the COM Font through Font.Create, so a repeated read returns a
                // shared wrapper only when the same COM object comes back.
                return Prirevia.Office.Excel.Font.Create(m_obj.Font);
            }
        }
        
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }
        
        public string NumberFormat
        {
            get
            {
                return m_obj.NumberFormat;
            }
            set
            {
                m_obj.NumberFormat = value;
            }
        }
        
        public bool NumberFormatLinked
        {
            get
            {
                return m_obj.NumberFormatLinked;
            }
            set
            {
                m_obj.NumberFormatLinked = value;
            }
        }
        
        public object NumberFormatLocal
        {
            get
            {
                // Unlike NumberFormat, which is a string, this is passed through as an untyped
                // object.
                return m_obj.NumberFormatLocal;
            }
            set
            {
                m_obj.NumberFormatLocal = value;
            }
        }
        
        public int Offset
        {
            get
            {
                return m_obj.Offset;
            }
            set
            {
                m_obj.Offset = value;
            }
        }
        
        public Prirevia.Office.Framework.Excel.XlTickLabelOrientation Orientation
        {
            get
            {
                // The orientation is cast by number between the interop and framework enums, so
                // both must agree on their values.
                return (Prirevia.Office.Framework.Excel.XlTickLabelOrientation)m_obj.Orientation;
            }
            set
            {
                m_obj.Orientation = (Microsoft.Office.Interop.Excel.XlTickLabelOrientation)value;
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
        
        public object Select()
        {
            return m_obj.Select();
        }
    }
}
