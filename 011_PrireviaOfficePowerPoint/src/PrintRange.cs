namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    ///  Represents a single range of consecutive slides to be printed.
    /// </summary>
    public class PrintRange : IWrapperObject, Framework.PowerPoint.PrintRange
    {             
        /// <summary>
        /// The interop object that every member of this wrapper reads from, writes to and calls.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.PrintRange m_obj;
        /// <summary>
        /// The entry this instance registered in s_Instances, kept so the finalizer can remove that
        /// same entry.
        /// </summary>
        private WeakWrapper<PrintRange> m_WeakWrapper;
        /// <summary>
        /// One registry for all PrintRange wrappers, so a COM object that is already wrapped gets
        /// its existing wrapper back.
        /// </summary>
        private static WrapperDictionary<PrintRange> s_Instances = new WrapperDictionary<PrintRange> ();

		/// <summary>
		/// A null input gives null. Otherwise the registry is searched first, so repeated calls for
		/// one COM object return one wrapper.
		/// </summary>
		public static PrintRange Create (Microsoft.Office.Interop.PowerPoint.PrintRange obj)
        {
			PrintRange ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				// A miss means nothing is registered for this key, and the constructor adds the
				// new wrapper itself.
				if ( ret == null )
                {
					ret = new PrintRange (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// An object that is already a wrapper of this type comes back unchanged through the cast.
		/// Any other non-interop value, including null, gives null.
		/// </summary>
		public static PrintRange Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.PrintRange)) {
				return obj as PrintRange;
			}
			return PrintRange.Create (obj as Microsoft.Office.Interop.PowerPoint.PrintRange);
		} 
 
		/// <summary>
		/// Private, so that every instance goes through Create and is registered exactly once.
		/// </summary>
		private PrintRange (Microsoft.Office.Interop.PowerPoint.PrintRange obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<PrintRange> (key, this);
			// Registration happens here and not in Create, so no path can build an unregistered
			// wrapper.
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes the registry entry when this wrapper is collected, so later lookups do not find
		/// it.
		/// </summary>
		~PrintRange ()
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
            // Each read wraps the Application through its own Create, so repeated reads give the
            // registered wrapper rather than a new one.
            return  PowerPoint.Application.Create (m_obj.Application);
        }
 	}
	/// <summary>
	/// Deletes the range.
	/// </summary>
	public  void Delete  ()
 	{
        m_obj.Delete  ();
 	}
	/// <summary>
	/// Returns the number that identifies the last page of the range. Read-only Integer
	/// </summary>
	public  int End
 	{
 	    get
        {
            return  m_obj.End;
        }
 	}
	/// <summary>
	/// Returns the parent object for the specified PrintRange.  Read-only.
	/// </summary>
	public  object Parent
 	{
 	    get
        {
            return  m_obj.Parent;
        }
 	}
	/// <summary>
	/// Returns the number that identifies the first page of the range. Read-only Integer
	/// </summary>
	public  int Start
 	{
 	    get
        {
            return  m_obj.Start;
        }
 	}
 
}
}
