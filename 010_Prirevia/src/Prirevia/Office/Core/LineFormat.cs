namespace Prirevia.Office.Core
{
	using Framework.Core;
	using Office = Microsoft.Office.Core;

	/// <summary>
	/// Wraps a LineFormat object. Enum properties are converted between wrapper and interop enums
	/// by plain numeric casts, so the two enum sets must stay value-for-value identical.
	/// </summary>
	public class LineFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.LineFormat
	{
		Microsoft.Office.Core.LineFormat m_obj;
		Wrappers.WeakWrapper<LineFormat> m_WeakWrapper;
		
		static Wrappers.WrapperDictionary<LineFormat> s_Instances =
			new Wrappers.WrapperDictionary<LineFormat>();
		
		/// <summary>
		/// Null gives null. Otherwise it returns the one cached wrapper for obj, creating it if
		/// needed.
		/// </summary>
		public static LineFormat Create(Microsoft.Office.Core.LineFormat obj)
		{
			LineFormat instance = null;
			
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				
				instance = s_Instances.Find(key);
				
				if(instance == null)
				{
					instance = new LineFormat(obj, key);
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Only the interop LineFormat gets wrapped. An existing wrapper passes through, and other
		/// types give null.
		/// </summary>
		public static LineFormat Create(object obj)
		{
			if(!(obj is Microsoft.Office.Core.LineFormat))
			{
				return obj as LineFormat;
			}
			
			return Create(obj as Microsoft.Office.Core.LineFormat);
		}	
		
		private LineFormat(Microsoft.Office.Core.LineFormat obj, Wrappers.WeakKey key)
		{
			m_obj = obj;		
			m_WeakWrapper = new Wrappers.WeakWrapper<LineFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);	
		}	
		
		/// <summary>
		/// Unregisters from the cache when the wrapper is collected.
		/// </summary>
		~LineFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <summary>Underlying COM object.</summary>
		public object UnderlyingCOMObject
		{
			get
			{  
				return m_obj;
			}
		}	
		
		/// <summary>
		/// Returns a reference to the parent Application object for an object.
		/// </summary>
		public object Application
		{
			get
			{
				return m_obj.Application;
			}
		}	
		
		/// <summary>
		/// Returns a ColorFormat object that is bound to the back color of the
		/// shape.
		/// </summary>
		public Prirevia.Office.Framework.Core.ColorFormat BackColor
		{
			get
			{
				return ColorFormat.Create(m_obj.BackColor);
			}
			set
			{
				// The setter unwraps to the COM object. A null value throws before the call. A
				// wrapper whose underlying object is not an Office ColorFormat ends up assigning
				// null.
				m_obj.BackColor = value.UnderlyingCOMObject as Office.ColorFormat;			
			}
		}	
		
		/// <summary>
		/// Returns/sets the length of the line arrowhead at the beginning of the
		/// specified line.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoArrowheadLength BeginArrowheadLength
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoArrowheadLength)(m_obj.BeginArrowheadLength));
			}
			set
			{
				m_obj.BeginArrowheadLength = ((Microsoft.Office.Core.MsoArrowheadLength)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets the style of the line arrowhead at the beginning of the
		/// specified line.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoArrowheadStyle BeginArrowheadStyle
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoArrowheadStyle)(m_obj.BeginArrowheadStyle));
			}
			set
			{
				m_obj.BeginArrowheadStyle = ((Microsoft.Office.Core.MsoArrowheadStyle)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets the width of the line arrowhead at the beginning of the
		/// specified line.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoArrowheadWidth BeginArrowheadWidth
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoArrowheadWidth)(m_obj.BeginArrowheadWidth));
			}
			set
			{
				m_obj.BeginArrowheadWidth = ((Microsoft.Office.Core.MsoArrowheadWidth)(value));
			}
		}	
		
		/// <summary>
		/// Returns the four-character constant that specifies the creator of an
		/// object. Read-only Long.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}	
		
		/// <summary>
		/// Returns/sets a constant that specifies the dash style for the line.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoLineDashStyle DashStyle
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoLineDashStyle)(m_obj.DashStyle));
			}
			set
			{
				m_obj.DashStyle = ((Microsoft.Office.Core.MsoLineDashStyle)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets the length of the line arrowhead at the end of the
		/// specified line.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoArrowheadLength EndArrowheadLength
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoArrowheadLength)(m_obj.EndArrowheadLength));
			}
			set
			{
				m_obj.EndArrowheadLength = ((Microsoft.Office.Core.MsoArrowheadLength)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets the style of the line arrowhead at the end of the specified
		/// line.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoArrowheadStyle EndArrowheadStyle
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoArrowheadStyle)(m_obj.EndArrowheadStyle));
			}
			set
			{
				m_obj.EndArrowheadStyle = ((Microsoft.Office.Core.MsoArrowheadStyle)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets the width of the line arrowhead at the end of the specified
		/// line.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoArrowheadWidth EndArrowheadWidth
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoArrowheadWidth)(m_obj.EndArrowheadWidth));
			}
			set
			{
				m_obj.EndArrowheadWidth = ((Microsoft.Office.Core.MsoArrowheadWidth)(value));
			}
		}	
		
		/// <summary>
		/// Returns a ColorFormat object that is bound to the line color or fill
		/// color and line color, as specified by the setting of the Style property.
		/// </summary>
		public Prirevia.Office.Framework.Core.ColorFormat ForeColor
		{
			get
			{
				return ColorFormat.Create(m_obj.ForeColor);
			}
			set
			{
				m_obj.ForeColor = value.UnderlyingCOMObject as Office.ColorFormat;			
			}
		}	
		
		/// <summary>
		/// Returns/sets a value that indicates whether PowerPoint 97 is prohibited
		/// from applying the specified style of line to a three-dimensional shape.
		/// CAUTION Setting this property to True prohibits automatic three-
		/// dimensional shading, a feature of PowerPoint that automatically shades
		/// the interior and lines of shapes to give the appearance of three
		/// dimensions.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState InsetPen
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoTriState)(m_obj.InsetPen));
			}
			set
			{
				m_obj.InsetPen = ((Microsoft.Office.Core.MsoTriState)(value));
			}
		}	
		
		/// <summary>
		/// Returns a reference to the parent object for an object. For example, for
		/// a CommandBar object, the parent is an Application object; for a Toolbar
		/// object, the parent is a Global object.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}	
		
		/// <summary>Returns/sets a constant that specifies the pattern.</summary>
		public Prirevia.Office.Framework.Core.MsoPatternType Pattern
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoPatternType)(m_obj.Pattern));
			}
			set
			{
				m_obj.Pattern = ((Microsoft.Office.Core.MsoPatternType)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets a constant that specifies the line style for the shape.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoLineStyle Style
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoLineStyle)(m_obj.Style));
			}
			set
			{
				m_obj.Style = ((Microsoft.Office.Core.MsoLineStyle)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets a value representing the transparency of the color of the
		/// line. The value can be between 0.0 (opaque) and 1.0 (clear).
		/// </summary>
		public float Transparency
		{
			get
			{
				return m_obj.Transparency;
			}
			set
			{
				m_obj.Transparency = value;
			}
		}	
		
		/// <summary>
		/// Returns/sets a value that indicates whether the object is visible.
		/// Read/write MsoTriState. The object is visible if the value of the
		/// Visible property is True. The object is invisible if the value of this
		/// property is False. You can apply the True or False constants.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState Visible
		{
			get
			{
				return ((Prirevia.Office.Framework.Core.MsoTriState)(m_obj.Visible));
			}
			set
			{
				m_obj.Visible = ((Microsoft.Office.Core.MsoTriState)(value));
			}
		}	
		
		/// <summary>
		/// Returns/sets the weight of a line (in points). If the line is a picture
		/// frame, you can also return/set this value by setting BorderWidth.
		/// </summary>
		public float Weight
		{
			get
			{
				return m_obj.Weight;
			}
			set
			{
				m_obj.Weight = value;
			}
		}	
		
	}
}
