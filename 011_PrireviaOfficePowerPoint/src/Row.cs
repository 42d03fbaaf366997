namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    ///  Each object represents a row within a table.
    /// </summary>
    public class Row : IWrapperObject, Framework.PowerPoint.Row
    {             
        /// <summary>
        /// The interop table row that Cells, Height, Delete and Select act on.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.Row m_obj;
        private WeakWrapper<Row> m_WeakWrapper;
        /// <summary>
        /// One registry for all Row wrappers, so one COM row maps to one wrapper.
        /// </summary>
        private static WrapperDictionary<Row> s_Instances = new WrapperDictionary<Row> ();

		/// <summary>
		/// A null input gives null. Otherwise an existing wrapper is reused before a new one is
		/// built.
		/// </summary>
		public static Row Create (Microsoft.Office.Interop.PowerPoint.Row obj)
        {
			Row ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new Row (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through unchanged. An unrelated value, or null, gives null.
		/// </summary>
		public static Row Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.Row)) {
				return obj as Row;
			}
			return Row.Create (obj as Microsoft.Office.Interop.PowerPoint.Row);
		} 
 
		/// <summary>
		/// Private, so construction always goes through Create and registration.
		/// </summary>
		private Row (Microsoft.Office.Interop.PowerPoint.Row obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<Row> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's entry from the registry when it is collected.
		/// </summary>
		~Row ()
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
	/// Returns a collection of cells corresponding to the row referenced.
	/// </summary>
	public  Framework.PowerPoint.CellRange Cells
 	{
 	    get
        {
            // The cells are wrapped through CellRange's registry, so repeated reads return the
            // same wrapper.
            return  PowerPoint.CellRange.Create (m_obj.Cells);
        }
 	}
	/// <summary>
	/// Deletes a row.
	/// </summary>
	public  void Delete  ()
 	{
        // This removes the row in the table. The wrapper stays registered until it is collected.
        m_obj.Delete  ();
 	}

	/// <summary>
	/// Returns or sets the height for each row in the collection. Read/write.
	/// </summary>
	public  float Height
 	{
 	    get
        {
            return  m_obj.Height;
        }
 	    set
        {
             // The height is passed on unchecked. The COM object decides how to treat values that
             // are too small or negative.
             m_obj.Height = value;
        }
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
	/// Selects a row. This action causes the corresponding object to be viewed where a display exists.
	/// </summary>
	public  void Select  ()
 	{
        // Changes the selection in the document, not only in this wrapper.
        m_obj.Select  ();
 	}
 
}
}
