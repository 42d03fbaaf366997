namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Wrappers;

    /// <summary>
    ///  Represents a scheduled slide show. Each PublishObject object corresponds to a slide show scheduled with the Office Save As Web command. The PublishObject object is a member of the PublishObjects collection. The PublishObjects collection is a member of the Presentation object.
    /// </summary>
    public class PublishObject : IWrapperObject, Framework.PowerPoint.PublishObject
    {             
        /// <summary>
        /// The interop publish object that all settings and Publish act on.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.PublishObject m_obj;
        private WeakWrapper<PublishObject> m_WeakWrapper;
        /// <summary>
        /// One registry for all PublishObject wrappers.
        /// </summary>
        private static WrapperDictionary<PublishObject> s_Instances = new WrapperDictionary<PublishObject> ();

		/// <summary>
		/// A null input gives null. A COM object that is already registered returns its existing
		/// wrapper.
		/// </summary>
		public static PublishObject Create (Microsoft.Office.Interop.PowerPoint.PublishObject obj)
        {
			PublishObject ret = null;
			if (obj != null)
            {
				WeakKey key = new WeakKey (obj);
				ret = s_Instances.Find (key);
				if ( ret == null )
                {
					ret = new PublishObject (obj, key);
				} 
            }
			return ret;
		}

		/// <summary>
		/// A wrapper passes through the cast unchanged. An unrelated value, or null, gives null.
		/// </summary>
		public static PublishObject Create (object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.PublishObject)) {
				return obj as PublishObject;
			}
			return PublishObject.Create (obj as Microsoft.Office.Interop.PowerPoint.PublishObject);
		} 
 
		/// <summary>
		/// Reached only from Create. Registers the new wrapper before returning.
		/// </summary>
		private PublishObject (Microsoft.Office.Interop.PowerPoint.PublishObject obj, WeakKey key)
        {
			m_obj = obj; 
			m_WeakWrapper = new WeakWrapper<PublishObject> (key, this);
			s_Instances.Add (m_WeakWrapper);
		}

		/// <summary>
		/// Removes the entry added in the constructor when this wrapper is collected.
		/// </summary>
		~PublishObject ()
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
	/// Returns or sets the name of the file (slide show or HTML file) that contains the published slide show.
	/// </summary>
	public  string FileName
 	{
 	    get
        {
            return  m_obj.FileName;
        }
 	    set
        {
             // The file name is passed straight to the COM object. This wrapper does not check the
             // path.
             m_obj.FileName = value;
        }
 	}

	/// <summary>
	/// Returns or sets the format version of the HTML slides. If you set the value, make sure that you select a format suitable for the browser software that the user is likely to have.  Read/write PpHTMLVersion.
	/// </summary>
	public  PpHTMLVersion HTMLVersion
 	{
 	    get
        {
            return  (PpHTMLVersion)m_obj.HTMLVersion;
        }
 	    set
        {
             m_obj.HTMLVersion = (Microsoft.Office.Interop.PowerPoint.PpHTMLVersion)value;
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
	/// Publishes the slide show according to the SourceType property setting.
	/// </summary>
	public  void Publish  ()
 	{
        // What gets published depends on SourceType, so set SourceType and the fields it uses
        // before calling this.
        m_obj.Publish  ();
 	}
	/// <summary>
	/// Returns or sets the slide that is last in the range to be published.  Use this property only when the SourceType property is set to ppPublishSlideRange. Read/write Integer.
	/// </summary>
	public  int RangeEnd
 	{
 	    get
        {
            return  m_obj.RangeEnd;
        }
 	    // Per the summary, this applies only with the slide-range source type. The wrapper still
 	    // passes any value through.
 	    set
        {
             m_obj.RangeEnd = value;
        }
 	}
	/// <summary>
	/// Returns or sets the slide that is first in the range to be published.  Use this property only when the SourceType property is set to ppPublishSlideRange. Read/write Integer.
	/// </summary>
	public  int RangeStart
 	{
 	    get
        {
            return  m_obj.RangeStart;
        }
 	    // Same rule as RangeEnd. Nothing here checks that RangeStart is not greater than RangeEnd.
 	    set
        {
             m_obj.RangeStart = value;
        }
 	}
	/// <summary>
	/// Returns or sets the name of the custom slide show to be published.  Use this property only when the SourceType property is set to ppPublishCustomShow. Read/write String.
	/// </summary>
	public  string SlideShowName
 	{
 	    get
        {
            return  m_obj.SlideShowName;
        }
 	    // Used only with the custom-show source type. The name is not checked here.
 	    set
        {
             m_obj.SlideShowName = value;
        }
 	}

	/// <summary>
	/// Returns or sets a value that indicates what information is to be published to the HTML format that user's see. Read/write PpPublishSourceType.
	/// </summary>
	public  PpPublishSourceType SourceType
 	{
 	    get
        {
            return  (PpPublishSourceType)m_obj.SourceType;
        }
 	    set
        {
             m_obj.SourceType = (Microsoft.Office.Interop.PowerPoint.PpPublishSourceType)value;
        }
 	}

	/// <summary>
	/// Returns or sets a value that indicates whether speaker notes are published. Read/write MsoTriState.
	/// </summary>
	public  MsoTriState SpeakerNotes
 	{
 	    get
        {
            return  (MsoTriState)m_obj.SpeakerNotes;
        }
 	    set
        {
             // A tri-state value rather than a bool, so values other than true or false reach the
             // COM object as they are.
             m_obj.SpeakerNotes = (Microsoft.Office.Core.MsoTriState)value;
        }
 	}
 
}
}
