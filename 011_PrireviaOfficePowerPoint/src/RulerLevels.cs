namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Represents the ruler's five ruler levels.
    /// </summary>
    public class RulerLevels : IWrapperObject, Framework.PowerPoint.RulerLevels
    {             
        /// <summary>
        /// The interop collection of ruler levels.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.RulerLevels m_obj;
        private WeakWrapper<RulerLevels> m_WeakWrapper;
        /// <summary>
        /// Refilled on each GetEnumerator call.
        /// </summary>
        private System.Collections.Generic.List<RulerLevel> m_Enumerable;
		/// <summary>
		/// One registry shared by all RulerLevels wrappers.
		/// </summary>
		private static WrapperDictionary<RulerLevels> s_Instances = new WrapperDictionary<RulerLevels> ();

		/// <summary>
		/// A null input gives null. A registered wrapper is returned when one exists.
		/// </summary>
		public static RulerLevels Create (Microsoft.Office.Interop.PowerPoint.RulerLevels obj)
        {
			RulerLevels ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new RulerLevels (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through. Other non-interop values give null.
		/// </summary>
		public static RulerLevels Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.RulerLevels)) {
				return obj as RulerLevels;
			}
			return RulerLevels.Create (obj as Microsoft.Office.Interop.PowerPoint.RulerLevels);
		} 
 
		/// <summary>
		/// Only Create builds wrappers, and each one registers itself here.
		/// </summary>
		private RulerLevels (Microsoft.Office.Interop.PowerPoint.RulerLevels obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<RulerLevels> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes the entry added in the constructor when this wrapper is collected.
		/// </summary>
		~RulerLevels ()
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
	/// Returns the number of objects in the collection.  Long, read-only.
	/// </summary>
	public  int Count
 	{
 	    get
        {
            return  m_obj.Count;
        }
 	}

    /// <summary>
    /// Return an enumerator for the collection
    /// </summary>
    public  System.Collections.IEnumerator GetEnumerator () 
    {
        // Builds a snapshot list on each call instead of enumerating the COM object lazily.
        m_Enumerable = new System.Collections.Generic.List<RulerLevel> ();
     	foreach  (Microsoft.Office.Interop.PowerPoint.RulerLevel val in m_obj)
        {
            m_Enumerable.Add (RulerLevel.Create (val));
     	}
        return m_Enumerable.GetEnumerator ();
    }

	/// <summary>
	/// Returns the parent object for the specified RulerLevels.  Read-only. Object
	/// </summary>
	public  object Parent
 	{
 	    get
        {
            return  m_obj.Parent;
        }
 	}
	/// <summary>
	/// Returns a single object from a collection. Read-only. Level object.
	/// </summary>
	public  Framework.PowerPoint.RulerLevel this [
		int Index]
 	{
 	    get
        {
            // The index is forwarded unchecked. The COM collection sets its base and limits.
            return  RulerLevel.Create (m_obj [
			Index]);
         }
 	}
 
}
}
