namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Represents a scaling effect.
    /// </summary>
    public class ScaleEffect : IWrapperObject, Framework.PowerPoint.ScaleEffect
    {             
        /// <summary>
        /// The interop scale effect behind the By, From and To pairs.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.ScaleEffect m_obj;
        private WeakWrapper<ScaleEffect> m_WeakWrapper;
        /// <summary>
        /// One registry for all ScaleEffect wrappers.
        /// </summary>
        private static WrapperDictionary<ScaleEffect> s_Instances = new WrapperDictionary<ScaleEffect> ();

		/// <summary>
		/// A null input gives null. An already-wrapped COM effect returns its existing wrapper.
		/// </summary>
		public static ScaleEffect Create (Microsoft.Office.Interop.PowerPoint.ScaleEffect obj)
        {
			ScaleEffect ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new ScaleEffect (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through the cast. Any other non-interop value gives null.
		/// </summary>
		public static ScaleEffect Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.ScaleEffect)) {
				return obj as ScaleEffect;
			}
			return ScaleEffect.Create (obj as Microsoft.Office.Interop.PowerPoint.ScaleEffect);
		} 
 
		/// <summary>
		/// Private, so each instance is created and registered through Create.
		/// </summary>
		private ScaleEffect (Microsoft.Office.Interop.PowerPoint.ScaleEffect obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<ScaleEffect> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's registry entry when it is collected.
		/// </summary>
		~ScaleEffect ()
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
	/// Returns or sets the amount by which to scale the object along the x-axis.
	/// </summary>
	public  float ByX
 	{
 	    get
        {
            return  m_obj.ByX;
        }
 	    set
        {
             // Each axis is set on its own. Changing ByX leaves ByY as it was.
             m_obj.ByX = value;
        }
 	}

	/// <summary>
	/// Returns or sets the amount by which to scale the object along the y-axis.
	/// </summary>
	public  float ByY
 	{
 	    get
        {
            return  m_obj.ByY;
        }
 	    set
        {
             m_obj.ByY = value;
        }
 	}

	/// <summary>
	/// Returns or sets a value that represents the beginning value of the animated property.
	/// </summary>
	public  float FromX
 	{
 	    get
        {
            return  m_obj.FromX;
        }
 	    set
        {
             // The From, To and By values are separate properties on the COM object. This wrapper
             // does not keep them consistent with one another.
             m_obj.FromX = value;
        }
 	}

	/// <summary>
	/// Returns or sets a value that represents the beginning value of the animated property.
	/// </summary>
	public  float FromY
 	{
 	    get
        {
            return  m_obj.FromY;
        }
 	    set
        {
             m_obj.FromY = value;
        }
 	}
	/// <summary>
	/// Returns the parent object for the specified object.
	/// </summary>
	public  object Parent
 	{
 	    get
        {
            return  m_obj.Parent;
        }
 	}

	/// <summary>
	/// Returns or sets a value that represents the ending value of the animated property.
	/// </summary>
	public  float ToX
 	{
 	    get
        {
            return  m_obj.ToX;
        }
 	    set
        {
             // Passed on unchecked, like the other axis values.
             m_obj.ToX = value;
        }
 	}

	/// <summary>
	/// Returns or sets a value that represents the ending value of the animated property.
	/// </summary>
	public  float ToY
 	{
 	    get
        {
            return  m_obj.ToY;
        }
 	    set
        {
             m_obj.ToY = value;
        }
 	}
 
}
}
