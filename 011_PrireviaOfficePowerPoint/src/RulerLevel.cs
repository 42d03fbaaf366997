namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    /// Represents one of five ruler levels.
    /// </summary>
    public class RulerLevel : IWrapperObject, Framework.PowerPoint.RulerLevel
    {             
        /// <summary>
        /// The interop ruler level whose margins this wrapper reads and writes.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.RulerLevel m_obj;
        private WeakWrapper<RulerLevel> m_WeakWrapper;
        /// <summary>
        /// One registry for all RulerLevel wrappers.
        /// </summary>
        private static WrapperDictionary<RulerLevel> s_Instances = new WrapperDictionary<RulerLevel> ();

		/// <summary>
		/// A null input gives null. Otherwise a registered wrapper is reused before a new one is
		/// made.
		/// </summary>
		public static RulerLevel Create (Microsoft.Office.Interop.PowerPoint.RulerLevel obj)
        {
			RulerLevel ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new RulerLevel (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through unchanged. An unrelated value, or null, gives null.
		/// </summary>
		public static RulerLevel Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.RulerLevel)) {
				return obj as RulerLevel;
			}
			return RulerLevel.Create (obj as Microsoft.Office.Interop.PowerPoint.RulerLevel);
		} 
 
		/// <summary>
		/// Reached only from Create. Registers the new instance.
		/// </summary>
		private RulerLevel (Microsoft.Office.Interop.PowerPoint.RulerLevel obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<RulerLevel> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's entry when it is collected.
		/// </summary>
		~RulerLevel ()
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
	/// Returns or sets the margin of the ruler's first line in points for the paragraph type. Read/write Float.
	/// </summary>
	public  float FirstMargin
 	{
 	    get
        {
            return  m_obj.FirstMargin;
        }
 	    set
        {
             // Points, per the summary. This wrapper does not relate it to LeftMargin or check its
             // range.
             m_obj.FirstMargin = value;
        }
 	}
	/// <summary>
	/// Returns or sets the left margin of the ruler's text in points for the paragraph type. Read/write Float.
	/// </summary>
	public  float LeftMargin
 	{
 	    get
        {
            return  m_obj.LeftMargin;
        }
 	    set
        {
             // Points. The value is passed on unchecked.
             m_obj.LeftMargin = value;
        }
 	}
	/// <summary>
	/// Returns the parent object for the specified RulerLevel.  Read-only. Object
	/// </summary>
	public  object Parent
 	{
 	    get
        {
            return  m_obj.Parent;
        }
 	}
 
}
}
