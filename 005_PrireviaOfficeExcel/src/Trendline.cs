/*
 * Wraps an Excel interop chart Trendline behind the framework Trendline interface and keeps one
 * wrapper per COM object. Create consults a static dictionary, the private constructor registers
 * each new wrapper, and the finalizer removes it. Numeric, boolean and string settings are
 * forwarded directly to the COM object. Border, DataLabel and Application are wrapped through
 * their own Create methods, and the trendline type is converted between enums by numeric cast.
 * Paired settings such as Intercept and InterceptIsAuto, or Name and NameIsAuto, are forwarded
 * separately, and any link between them is kept by Excel.
 */
namespace Prirevia.Office.Excel
{
    using System;
    using Prirevia.Office.Wrappers;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    
    
    public class Trendline: IWrapperObject, Prirevia.Office.Framework.Excel.Trendline
    {
	
		/// <summary>
		/// The COM trendline all members use. It is set once and is never null for a constructed
		/// instance.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Trendline m_obj = null;
		/// <summary>
		/// Held so the finalizer removes exactly this wrapper's entry.
		/// </summary>
		private WeakWrapper<Trendline> m_WeakWrapper = null;
		/// <summary>
		/// Static registry shared by every Trendline wrapper, so Create returns the existing
		/// wrapper for a known COM object.
		/// </summary>
		private static WrapperDictionary<Trendline> s_Instances = new WrapperDictionary<Trendline>();
		
		/// <summary>
		/// Create a wrapper object. If the object already exists, we can only have one 
		/// wrapper point to it. If it doesn't exist, we create a new wrapper and call that.
		/// </summary>
		/// <returns>The wrapper object, or null if obj is null.</returns>
		public static Trendline Create(Microsoft.Office.Interop.Excel.Trendline obj)
		{
			Trendline retObj = null;
			
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				
				// When this comes back null, a new wrapper is constructed and registers itself.
				// Otherwise the found wrapper is returned.
				retObj = s_Instances.Find(key);
				
				if (retObj == null)
				{
					retObj = new Trendline(obj, key);
				}
			}
			
			return retObj;
		}
        
        /// <summary>
        /// An existing Trendline wrapper passes straight through. Null or any other non-interop
        /// value becomes null.
        /// </summary>
        public static Trendline Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.Trendline))
            {
                return obj as Trendline;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.Trendline);
        }
		
        private Trendline(Microsoft.Office.Interop.Excel.Trendline obj, WeakKey key)
        {
            this.m_obj = obj;
			
			m_WeakWrapper = new WeakWrapper<Trendline>(key, this);
			s_Instances.Add(m_WeakWrapper);
        }
        
		~Trendline()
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
        
        public int Backward
        {
            get
            {
                return m_obj.Backward;
            }
            set
            {
                m_obj.Backward = value;
            }
        }
        
        public Prirevia.Office.Framework.Excel.Border Border
        {
            get
            {
                // Wraps the COM Border through Border.Create on every read, reusing a wrapper only
                // when the same COM object comes back.
                return Prirevia.Office.Excel.Border.Create(m_obj.Border);
            }
        }
        
        public object ClearFormats()
        {
            // Returns Excel's result as an untyped object.
            return m_obj.ClearFormats();
        }
        
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        
        public Prirevia.Office.Framework.Excel.DataLabel DataLabel
        {
            get
            {
                // Wrapped through DataLabel.Create, so a null COM result gives a null wrapper.
                return Prirevia.Office.Excel.DataLabel.Create(m_obj.DataLabel);
            }
        }
        
        public object Delete()
        {
            // Forwards the delete and returns Excel's result. The wrapper stays in s_Instances
            // until it is finalized.
            return m_obj.Delete();
        }
        
        public bool DisplayEquation
        {
            get
            {
                return m_obj.DisplayEquation;
            }
            set
            {
                m_obj.DisplayEquation = value;
            }
        }
        
        public bool DisplayRSquared
        {
            get
            {
                return m_obj.DisplayRSquared;
            }
            set
            {
                m_obj.DisplayRSquared = value;
            }
        }
        
        public int Forward
        {
            get
            {
                return m_obj.Forward;
            }
            set
            {
                m_obj.Forward = value;
            }
        }
        
        public int Index
        {
            get
            {
                return m_obj.Index;
            }
        }
        
        public double Intercept
        {
            get
            {
                // Forwarded without checking InterceptIsAuto. How the two settings interact is
                // decided by Excel.
                return m_obj.Intercept;
            }
            set
            {
                m_obj.Intercept = value;
            }
        }
        
        public bool InterceptIsAuto
        {
            get
            {
                return m_obj.InterceptIsAuto;
            }
            set
            {
                m_obj.InterceptIsAuto = value;
            }
        }
        
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                // Set independently of NameIsAuto. This wrapper keeps no rule between the two.
                m_obj.Name = value;
            }
        }
        
        public bool NameIsAuto
        {
            get
            {
                return m_obj.NameIsAuto;
            }
            set
            {
                m_obj.NameIsAuto = value;
            }
        }
        
        public int Order
        {
            get
            {
                return m_obj.Order;
            }
            set
            {
                m_obj.Order = value;
            }
        }
        
        public int Period
        {
            get
            {
                return m_obj.Period;
            }
            set
            {
                m_obj.Period = value;
            }
        }
        
        public object Select()
        {
            return m_obj.Select();
        }
        
        public Prirevia.Office.Framework.Excel.XlTrendlineType Type
        {
            get
            {
                // Cast by number between the interop and framework XlTrendlineType, so both enums
                // must share their values.
                return (Prirevia.Office.Framework.Excel.XlTrendlineType)m_obj.Type;
            }
            set
            {
                m_obj.Type = (Microsoft.Office.Interop.Excel.XlTrendlineType)value;
            }
        }
    }
}
