namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Represents a Microsoft PowerPoint ruler.
    /// </summary>
    public class Ruler : IWrapperObject, Framework.PowerPoint.Ruler
    {             
        /// <summary>
        /// The interop ruler that Levels and TabStops come from.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Ruler m_obj;
        private WeakWrapper<Ruler> m_WeakWrapper;
        /// <summary>
        /// One registry for all Ruler wrappers.
        /// </summary>
        private static WrapperDictionary<Ruler> s_Instances = new WrapperDictionary<Ruler> ();

		/// <summary>
		/// A null input gives null. An already-wrapped COM ruler returns its existing wrapper.
		/// </summary>
		public static Ruler Create (Microsoft.Office.Interop.PowerPoint.Ruler obj)
        {
			Ruler ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new Ruler (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through the cast. Any other non-interop value gives null.
		/// </summary>
		public static Ruler Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.Ruler)) {
				return obj as Ruler;
			}
			return Ruler.Create (obj as Microsoft.Office.Interop.PowerPoint.Ruler);
		} 
 
		/// <summary>
		/// Private, so each instance is created and registered through Create.
		/// </summary>
		private Ruler (Microsoft.Office.Interop.PowerPoint.Ruler obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<Ruler> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's registry entry when it is collected.
		/// </summary>
		~Ruler ()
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
	/// Returns the collection of five ruler levels.
	/// </summary>
	public  Framework.PowerPoint.RulerLevels Levels
 	{
 	    get
        {
            // The levels are wrapped through RulerLevels' registry, so repeated reads return the
            // same wrapper.
            return  PowerPoint.RulerLevels.Create (m_obj.Levels);
        }
 	}
	/// <summary>
	/// Returns the parent object for the specified Ruler.  Read-only. Object
	/// </summary>
	public  object Parent
 	{
 	    get
        {
            return  m_obj.Parent;
        }
 	}
	/// <summary>
	/// Returns the Ruler object's TabStops collection. Read-only TabStops.
	/// </summary>
	public  Framework.PowerPoint.TabStops TabStops
 	{
 	    get
        {
            // Fully qualified so that the wrapper class is used and not the interface of the same
            // name.
            return  Prirevia.Office.PowerPoint.TabStops.Create (m_obj.TabStops);
        }
 	}
 
}
}
