namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    ///  Specifies a property of an animation.
    /// </summary>
    public class PropertyEffect : IWrapperObject, Framework.PowerPoint.PropertyEffect
    {             
        /// <summary>
        /// The interop effect that From, To, Property and Points read and write.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.PropertyEffect m_obj;
        private WeakWrapper<PropertyEffect> m_WeakWrapper;
        /// <summary>
        /// Shared registry, so one COM effect maps to one PropertyEffect wrapper.
        /// </summary>
        private static WrapperDictionary<PropertyEffect> s_Instances = new WrapperDictionary<PropertyEffect> ();

		/// <summary>
		/// A null input gives null. Otherwise an existing wrapper is returned before a new one is
		/// built.
		/// </summary>
		public static PropertyEffect Create (Microsoft.Office.Interop.PowerPoint.PropertyEffect obj)
        {
			PropertyEffect ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new PropertyEffect (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A value that is already a wrapper passes through. Any other non-interop value gives
		/// null.
		/// </summary>
		public static PropertyEffect Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.PropertyEffect)) {
				return obj as PropertyEffect;
			}
			return PropertyEffect.Create (obj as Microsoft.Office.Interop.PowerPoint.PropertyEffect);
		} 
 
		/// <summary>
		/// Private, so construction and registration happen only through Create.
		/// </summary>
		private PropertyEffect (Microsoft.Office.Interop.PowerPoint.PropertyEffect obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<PropertyEffect> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's registry entry when the wrapper is collected.
		/// </summary>
		~PropertyEffect ()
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
	/// Returns or sets a value that represents the beginning value of the animated property.
	/// </summary>
	public  object From
 	{
 	    // Typed as object because the value's type depends on which property is animated. It is
 	    // passed through without conversion.
 	    get
        {
            return  m_obj.From;
        }
 	    set
        {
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
	/// Returns the collection of animation points.
	/// </summary>
	public  Framework.PowerPoint.AnimationPoints Points
 	{
 	    get
        {
            // The points collection is wrapped through its own registry, so repeated reads return
            // the same wrapper.
            return  PowerPoint.AnimationPoints.Create (m_obj.Points);
        }
 	}

	/// <summary>
	/// Returns or sets the animated property.
	/// </summary>
	public  MsoAnimProperty Property
 	{
 	    get
        {
            return  (MsoAnimProperty)m_obj.Property;
        }
 	    set
        {
             m_obj.Property = (Microsoft.Office.Interop.PowerPoint.MsoAnimProperty)value;
        }
 	}

	/// <summary>
	/// Returns or sets a value that represents the ending value of the animated property.
	/// </summary>
	public  object To
 	{
 	    get
        {
            return  m_obj.To;
        }
 	    set
        {
             m_obj.To = value;
        }
 	}
 
}
}
