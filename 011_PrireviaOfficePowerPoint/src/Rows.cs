namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    ///  Each object represents the set of rows within a table.
    /// </summary>
    public class Rows : IWrapperObject, Framework.PowerPoint.Rows
    {             
        /// <summary>
        /// The interop row collection behind Add, Count and the indexer.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Rows m_obj;
        private WeakWrapper<Rows> m_WeakWrapper;
        /// <summary>
        /// Refilled on each GetEnumerator call. It holds only the latest snapshot.
        /// </summary>
        private System.Collections.Generic.List<Row> m_Enumerable;
		/// <summary>
		/// One registry shared by all Rows wrappers.
		/// </summary>
		private static WrapperDictionary<Rows> s_Instances = new WrapperDictionary<Rows> ();

		/// <summary>
		/// A null input gives null. A registered wrapper is returned when one exists.
		/// </summary>
		public static Rows Create (Microsoft.Office.Interop.PowerPoint.Rows obj)
        {
			Rows ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new Rows (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through. Other non-interop values give null.
		/// </summary>
		public static Rows Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.Rows)) {
				return obj as Rows;
			}
			return Rows.Create (obj as Microsoft.Office.Interop.PowerPoint.Rows);
		} 
 
		/// <summary>
		/// Only Create builds wrappers, and each one registers itself here.
		/// </summary>
		private Rows (Microsoft.Office.Interop.PowerPoint.Rows obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<Rows> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes the entry added in the constructor when this wrapper is collected.
		/// </summary>
		~Rows ()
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
	/// Adds a new row to a table. Returns a Row object. It takes the row number that shall appear before the new row as a parameter.
	/// </summary>
	public  Framework.PowerPoint.Row Add  (
		int BeforeRow)
 	{
 	    // BeforeRow is passed on unchecked. The new row is wrapped and registered on the way back.
 	    return  PowerPoint.Row.Create (m_obj.Add  (
			BeforeRow));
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
        // A fresh list on every call. Rows added or deleted during the loop body are not
        // reflected.
        m_Enumerable = new System.Collections.Generic.List<Row> ();
     	foreach  (Microsoft.Office.Interop.PowerPoint.Row val in m_obj)
        {
            // Each row goes through Create, so a row that is already wrapped keeps its wrapper.
            m_Enumerable.Add (Row.Create (val));
     	}
        return m_Enumerable.GetEnumerator ();
    }

	/// <summary>
	/// Returns the parent object for the specified item.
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
	public  Framework.PowerPoint.Row this [
		int Index]
 	{
 	    get
        {
            // The index goes to the COM collection as it is, and that collection decides its base
            // and limits.
            return  Row.Create (m_obj [
			Index]);
         }
 	}
 
}
}
