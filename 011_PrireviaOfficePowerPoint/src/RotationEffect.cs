namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Represents a rotation effect.
    /// </summary>
    public class RotationEffect : IWrapperObject, Framework.PowerPoint.RotationEffect
    {             
        /// <summary>
        /// The interop rotation effect that By, From and To act on.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.RotationEffect m_obj;
        private WeakWrapper<RotationEffect> m_WeakWrapper;
        /// <summary>
        /// One registry for all RotationEffect wrappers.
        /// </summary>
        private static WrapperDictionary<RotationEffect> s_Instances = new WrapperDictionary<RotationEffect> ();

		/// <summary>
		/// A null input gives null. An already-wrapped COM object returns its existing wrapper.
		/// </summary>
		public static RotationEffect Create (Microsoft.Office.Interop.PowerPoint.RotationEffect obj)
        {
			RotationEffect ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new RotationEffect (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through the cast. Any other non-interop value gives null.
		/// </summary>
		public static RotationEffect Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.RotationEffect)) {
				return obj as RotationEffect;
			}
			return RotationEffect.Create (obj as Microsoft.Office.Interop.PowerPoint.RotationEffect);
		} 
 
		/// <summary>
		/// Reached only from Create. Registers the new instance.
		/// </summary>
		private RotationEffect (Microsoft.Office.Interop.PowerPoint.RotationEffect obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<RotationEffect> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes the entry added in the constructor when this wrapper is collected.
		/// </summary>
		~RotationEffect ()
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
	/// Returns or sets the amount of rotation, specified in degrees.
	/// </summary>
	public  float By
 	{
 	    get
        {
            return  m_obj.By;
        }
 	    set
        {
             // Degrees, per the summary. The value is passed on unchecked, so negative or large
             // values reach the COM object as they are.
             m_obj.By = value;
        }
 	}

	/// <summary>
	/// Returns or sets a value that represents the beginning value of the animated property.
	/// </summary>
	public  float From
 	{
 	    get
        {
            return  m_obj.From;
        }
 	    set
        {
             // A float with no range check here. Any limits are applied by the COM object.
             m_obj.From = value;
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
	public  float To
 	{
 	    get
        {
            return  m_obj.To;
        }
 	    set
        {
             // A float with no range check here. Any limits are applied by the COM object.
             m_obj.To = value;
        }
 	}
 
}
}
