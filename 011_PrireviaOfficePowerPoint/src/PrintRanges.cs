namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    ///  Represents a collection of slide ranges to be printed.
    /// </summary>
    public class PrintRanges : IWrapperObject, Framework.PowerPoint.PrintRanges
    {             
        /// <summary>
        /// The interop collection that counts, indexing, Add and ClearAll pass through to.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.PrintRanges m_obj;
        private WeakWrapper<PrintRanges> m_WeakWrapper;
        /// <summary>
        /// Refilled on each GetEnumerator call. It holds only the latest snapshot.
        /// </summary>
        private System.Collections.Generic.List<PrintRange> m_Enumerable;
		/// <summary>
		/// One registry for all PrintRanges wrappers, keyed on the COM object.
		/// </summary>
		private static WrapperDictionary<PrintRanges> s_Instances = new WrapperDictionary<PrintRanges> ();

		/// <summary>
		/// A null input gives null. A registered wrapper is reused, and only an unknown COM object
		/// gets a new wrapper.
		/// </summary>
		public static PrintRanges Create (Microsoft.Office.Interop.PowerPoint.PrintRanges obj)
        {
			PrintRanges ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new PrintRanges (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through unchanged. A value that is neither a wrapper nor the interop
		/// type gives null.
		/// </summary>
		public static PrintRanges Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.PrintRanges)) {
				return obj as PrintRanges;
			}
			return PrintRanges.Create (obj as Microsoft.Office.Interop.PowerPoint.PrintRanges);
		} 
 
		/// <summary>
		/// Only Create calls this constructor, and the constructor registers the instance it
		/// builds.
		/// </summary>
		private PrintRanges (Microsoft.Office.Interop.PowerPoint.PrintRanges obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<PrintRanges> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes the entry added by the constructor once the wrapper is collected.
		/// </summary>
		~PrintRanges ()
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
	/// Adds a new range of slides to the collection.
	/// </summary>
	public  Framework.PowerPoint.PrintRange Add  (
		int Start,
		int End)
 	{
 	    // The new range comes back wrapped and registered, so a later lookup of the same COM
 	    // object finds this wrapper.
 	    return  PrintRange.Create (m_obj.Add  (
			Start, 
			End));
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
	/// Clears the print ranges.
	/// </summary>
	public  void ClearAll  ()
 	{
        m_obj.ClearAll  ();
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
        // A new list on every call. An earlier enumerator keeps its own list, but the field now
        // points at the new one.
        m_Enumerable = new System.Collections.Generic.List<PrintRange> ();
     	// The whole collection is read before the enumerator is returned. Ranges added or cleared
     	// afterwards do not show up in this pass.
     	foreach  (Microsoft.Office.Interop.PowerPoint.PrintRange val in m_obj)
        {
            m_Enumerable.Add (PrintRange.Create (val));
     	}
        return m_Enumerable.GetEnumerator ();
    }

	/// <summary>
	/// Returns the parent object for the specified PrintRanges.  Read-only. Object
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
	public  Framework.PowerPoint.PrintRange this [
		int Index]
 	{
 	    get
        {
            // The index goes to the COM collection unchanged. The valid range and what a bad index
            // does are decided there.
            return  PrintRange.Create (m_obj [
			Index]);
         }
 	}
 
}
}
