namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    ///  Represents a collection of slide shows scheduled to be published with the Save As Web command (FileMenu menu). The PublishObject collection is a member of the Presentation object. Use the Save As Web command to save slides and to create Web pages from the slides.
    /// </summary>
    public class PublishObjects : IWrapperObject, Framework.PowerPoint.PublishObjects
    {             
        /// <summary>
        /// The interop collection that backs Count, the indexer and enumeration.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.PublishObjects m_obj;
        private WeakWrapper<PublishObjects> m_WeakWrapper;
        /// <summary>
        /// Replaced on each GetEnumerator call, so it reflects only the latest enumeration.
        /// </summary>
        private System.Collections.Generic.List<PublishObject> m_Enumerable;
		/// <summary>
		/// One registry shared by all PublishObjects wrappers.
		/// </summary>
		private static WrapperDictionary<PublishObjects> s_Instances = new WrapperDictionary<PublishObjects> ();

		/// <summary>
		/// A null input gives null. A registered wrapper is reused, and only an unknown COM object
		/// gets a new wrapper.
		/// </summary>
		public static PublishObjects Create (Microsoft.Office.Interop.PowerPoint.PublishObjects obj)
        {
			PublishObjects ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new PublishObjects (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// An existing wrapper passes through. Other non-interop values give null.
		/// </summary>
		public static PublishObjects Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.PublishObjects)) {
				return obj as PublishObjects;
			}
			return PublishObjects.Create (obj as Microsoft.Office.Interop.PowerPoint.PublishObjects);
		} 
 
		/// <summary>
		/// Only Create constructs wrappers, and each one registers itself here.
		/// </summary>
		private PublishObjects (Microsoft.Office.Interop.PowerPoint.PublishObjects obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<PublishObjects> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's entry from the registry when it is collected.
		/// </summary>
		~PublishObjects ()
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
        // Each call builds a fresh snapshot list. Changes made after this call are not seen.
        m_Enumerable = new System.Collections.Generic.List<PublishObject> ();
     	foreach  (Microsoft.Office.Interop.PowerPoint.PublishObject val in m_obj)
        {
            // Each item goes through Create, so an item that is already wrapped keeps its existing
            // wrapper.
            m_Enumerable.Add (PublishObject.Create (val));
     	}
        return m_Enumerable.GetEnumerator ();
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
	/// Returns a single object from a collection. Read-only.
	/// </summary>
	public  Framework.PowerPoint.PublishObject this [
		int Index]
 	{
 	    get
        {
            // The index is forwarded unchecked. Its base and its limits are set by the COM
            // collection.
            return  PublishObject.Create (m_obj [
			Index]);
         }
 	}
 
}
}
