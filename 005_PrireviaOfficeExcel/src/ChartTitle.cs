using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using System;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Wraps one native chart title and forwards every member to it; at most one live wrapper
    /// exists per native object, tracked in s_Instances.
    /// </summary>
    public class ChartTitle : IWrapperObject, Prirevia.Office.Framework.Excel.ChartTitle
    {
        private Microsoft.Office.Interop.Excel.ChartTitle m_obj;
        /// <summary>
        /// Returns null for a null argument, otherwise the cached wrapper for this native object,
        /// creating and registering one only when none is found.
        /// </summary>
        static public ChartTitle Create( Microsoft.Office.Interop.Excel.ChartTitle obj )
        {
            ChartTitle wrap = null;
            if(obj != null)
            {
                // The key is built from the native object so a later Create on the same object
                // finds this entry instead of making a second wrapper.
                WeakKey key = new WeakKey(obj);
                wrap = s_Instances.Find(key);
                if (wrap == null)
                {
                    wrap = new ChartTitle(obj, key);
                }
            }
            return wrap;
        }
        /// <summary>
        /// Accepts an untyped value: a native chart title is wrapped, an existing wrapper passes
        /// through unchanged, and anything else yields null.
        /// </summary>
        static public ChartTitle Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.ChartTitle)) return obj as ChartTitle;
            return Create(obj as Microsoft.Office.Interop.Excel.ChartTitle);
        }

        private WeakWrapper<ChartTitle> m_WeakWrapper;
        /// <summary>
        /// Private so every instance goes through Create and ends up registered exactly once.
        /// </summary>
        private ChartTitle( Microsoft.Office.Interop.Excel.ChartTitle obj, WeakKey key )
        {
            m_obj = obj;
            // The registry holds the wrapper weakly, so caching alone does not keep it alive.
            m_WeakWrapper = new WeakWrapper<ChartTitle>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Unregisters on collection so Find never returns a wrapper that has been finalized.
        /// </summary>
        ~ChartTitle()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Returns an Application object that represents the creator of the specified object (Microsoft Excel creates Application objects).
        /// </summary>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				// Each call wraps the native value afresh through the cache rather than storing
				// it, so the result follows the current native object.
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}
	
        /// <summary>
        /// Returns or sets whether the text font scales when the chart size changes.
        /// </summary>
		public object AutoScaleFont
		{
			get
			{
				return m_obj.AutoScaleFont;
			}

			set
			{
				m_obj.AutoScaleFont = value;
			}
		}
	
        /// <summary>
        /// Returns the border object.
        /// </summary>
		public Prirevia.Office.Framework.Excel.Border Border
		{
			get
			{
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}
	
        /// <summary>
        /// Returns or sets the caption text of the chart title.
        /// </summary>
		public string Caption
		{
			get
			{
				return m_obj.Caption;
			}

			set
			{
				m_obj.Caption = value;
			}
		}
	
		public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
		{
			return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
		}

        /// <summary>
        /// Returns a 32-bit integer that indicates the application in which this object was created. For Microsoft Excel, this property always returns the 32-bit integer 1480803660, which is the hexadecimal value XCEL .
        /// </summary>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				// Casts the native enum by value, so both enums must keep the same numeric
				// members.
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;

			}
		}
	
        /// <summary>
        /// Deletes the object.
        /// </summary>
		public Object Delete()
		{
			 return m_obj.Delete();
		}
	
        /// <summary>
        /// Returns a ChartFillFormat object that contains fill formatting properties for the specified chart title.
        /// </summary>
		public Prirevia.Office.Framework.Excel.ChartFillFormat Fill
		{
			get
			{
				return Prirevia.Office.Excel.ChartFillFormat.Create(m_obj.Fill);
			}
		}
	
        /// <summary>
        /// Returns an object that represents the font of the chart title.
        /// </summary>
		public Prirevia.Office.Framework.Excel.Font Font
		{
			get
			{
				return Prirevia.Office.Excel.Font.Create(m_obj.Font);
			}
		}
	
        /// <summary>
        /// Returns or sets the horizontal alignment.
        /// </summary>
		public object HorizontalAlignment
		{
			get
			{
				return m_obj.HorizontalAlignment;
			}

			set
			{
				m_obj.HorizontalAlignment = value;
			}
		}
	
        /// <summary>
        /// Returns an Interior object that represents the interior of the specified object.
        /// </summary>
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get
			{
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}
	
        /// <summary>
        /// Returns or sets the horizontal position of the chart title, measured in points.
        /// </summary>
		public double Left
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
	
        /// <summary>
        /// Returns the name of the object.
        /// </summary>
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}
	
        /// <summary>
        /// Returns or sets the text orientation.
        /// </summary>
		public object Orientation
		{
			get
			{
				return m_obj.Orientation;
			}

			set
			{
				m_obj.Orientation = value;
			}
		}
	
        /// <summary>
        /// Returns or sets the reading order for the text.
        /// </summary>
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
	
        /// <summary>
        /// Selects the object.
        /// </summary>
		public Object Select()
		{
            return m_obj.Select();
		}
	
        /// <summary>
        /// Returns or sets a value that indicates whether to display shadow of the title.
        /// </summary>
		public bool Shadow
		{
			get
			{
				return m_obj.Shadow;
			}

			set
			{
				m_obj.Shadow = value;
			}
		}
	
        /// <summary>
        /// Returns or sets the text of the chart title.
        /// </summary>
		public string Text
		{
			get
			{
				return m_obj.Text;
			}

			set
			{
				m_obj.Text = value;
			}
		}
	
        /// <summary>
        /// Returns or sets the vertical position of the chart title, measured in points.
        /// </summary>
		public double Top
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
	
        /// <summary>
        /// Returns or sets the vertical alignment.
        /// </summary>
		public object VerticalAlignment
		{
			get
			{
				return m_obj.VerticalAlignment;
			}

			set
			{
				m_obj.VerticalAlignment = value;
			}
		}

        /// <summary>
        /// Shared by all chart title wrappers; declared last but initialized before any Create call
        /// since it is a static field.
        /// </summary>
        private static WrapperDictionary<ChartTitle> s_Instances = new WrapperDictionary<ChartTitle>();
	}
}
