namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Represents the red, green, and blue (RGB) value of a color.
    /// </summary>
    public class RGBColor : IWrapperObject, Framework.PowerPoint.RGBColor
    {             
        /// <summary>
        /// The interop colour object behind RGB.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.RGBColor m_obj;
        private WeakWrapper<RGBColor> m_WeakWrapper;
        /// <summary>
        /// One registry for all RGBColor wrappers, keyed on the COM object.
        /// </summary>
        private static WrapperDictionary<RGBColor> s_Instances = new WrapperDictionary<RGBColor> ();

		/// <summary>
		/// A null input gives null. Otherwise a registered wrapper is returned before a new one is
		/// made.
		/// </summary>
		public static RGBColor Create (Microsoft.Office.Interop.PowerPoint.RGBColor obj)
        {
			RGBColor ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new RGBColor (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A value that is already a wrapper passes through. Anything else that is not the interop
		/// type gives null.
		/// </summary>
		public static RGBColor Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.RGBColor)) {
				return obj as RGBColor;
			}
			return RGBColor.Create (obj as Microsoft.Office.Interop.PowerPoint.RGBColor);
		} 
 
		/// <summary>
		/// Private, so that each instance is registered exactly once.
		/// </summary>
		private RGBColor (Microsoft.Office.Interop.PowerPoint.RGBColor obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<RGBColor> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's registry entry when it is collected.
		/// </summary>
		~RGBColor ()
        { 
			s_Instances.Remove (m_WeakWrapper); 
		} 
 
		/// <summary>
		/// Retrieve the underlying COM object
		/// </summary>
		public object UnderlyingCOMObject
        {
			get
            { 
				return m_obj; 
			}
		}
	/// <summary>
	/// Returns an object that represents the parent Application onject.
	/// </summary>
	public  Framework.PowerPoint.Application Application
 	{
 	    get
        {
            return  PowerPoint.Application.Create (m_obj.Application);
        }
 	}
	/// <summary>
	/// Returns the parent object for the specified RGBColor.  Read-only.
	/// </summary>
	public  object Parent
 	{
 	    get
        {
            return  m_obj.Parent;
        }
 	}

	/// <summary>
	/// Returns or sets a value that represents the red, green, and blue (RGB) value of a color. For use in Visual Basic, use the RGB function to return an RGB value.  Read/write Long.
	/// </summary>
	public  int RGB
 	{
 	    get
        {
            return  m_obj.RGB;
        }
 	    set
        {
             // The packed int goes to the COM object unchanged. This wrapper does no packing or
             // range check.
             m_obj.RGB = value;
        }
 	}
 
}
}
