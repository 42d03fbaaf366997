using System;
using Prirevia.Office.Wrappers;
using MSO = Microsoft.Office.Core;
namespace Prirevia.Office.PowerPoint
{
/// <summary>
/// Represents a hyperlink on a slide.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents an hyperlink on a slide.
///
/// C# Calling Examples:
/// <code>Hyperlink.AddToFavorites()</code>
/// <code>string strResult = Hyperlink.Address</code>
/// <code>Hyperlink.Address = "http://www.microsoft.com"</code>
/// </summary>
	public class Hyperlink : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Hyperlink
	{
		Microsoft.Office.Interop.PowerPoint.Hyperlink m_obj = null;
		WeakWrapper<Hyperlink> m_WeakWrapper;
		static WrapperDictionary<Hyperlink> s_Instances = new WrapperDictionary<Hyperlink>();

		public static Hyperlink Create(Microsoft.Office.Interop.PowerPoint.Hyperlink obj)
		{
			Hyperlink wrapper = null;
			// A null interop object yields a null wrapper rather than an exception, so callers
			// must check the result.
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Wrappers are cached per underlying object, so asking twice for the same
				// Hyperlink returns the same wrapper while it is still alive, and reference
				// equality between wrappers follows COM identity.
				wrapper = s_Instances.Find(key);	
				// Only when no live wrapper is found is a new one built; the constructor registers
				// itself, so Create never adds to the dictionary directly.
				if (wrapper == null)
					wrapper = new Hyperlink(obj, key);
			}
			return wrapper;
		}
		
		public static Hyperlink Create(object obj)
		{
			// Accepts either a raw interop object, which is routed through the caching overload,
			// or an existing wrapper, which is returned as is; any other type, and null, gives
			// null.
			if (obj is Microsoft.Office.Interop.PowerPoint.Hyperlink)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.Hyperlink);
			return obj as Hyperlink;
		}
		
		private Hyperlink(Microsoft.Office.Interop.PowerPoint.Hyperlink obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Hyperlink>(key, this);
			// Registration happens in the constructor so that every wrapper ever built is findable
			// by its key, whichever path created it.
			s_Instances.Add(m_WeakWrapper);
		}

		~Hyperlink()
		{
			// The finalizer removes this wrapper's entry so the dictionary does not keep dead
			// wrappers; the entry holds the wrapper weakly, so the cache alone never keeps a
			// wrapper or its interop object alive.
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			// Callers that need members this wrapper does not forward can reach the interop object
			// here, and setters on other wrappers use it to unwrap arguments.
			get {return m_obj;}
		}


		/// <summary>
		/// Adds the URL to the user's Favorites list.
		/// </summary>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public void AddToFavorites()
		{	
		
			m_obj.AddToFavorites();
		}		
		
		/// <value>Read/write.
		/// Returns or sets the URL or file name (web address) that is the target of the hyperlink.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public string Address
		{
		
			get
			{
			
				return m_obj.Address;
			
			}
			set
			{	
				m_obj.Address = value;
			
			}
		}		
		
		/// <value>Read-only.
		/// Returns an Application object representing the Microsoft PowerPoint application.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
		/// <summary>
		/// Creates and opens a new Web page.
		/// </summary>
		/// <param name="FileName">Required String. The path of the new file.</param>
		/// <param name="EditNow">Required MsoTriState. Specifies whether the new page opens in edit view (msoTrue) or in regular view (msoFalse). This argument is ignored if Word isn't the default editor.</param>
		/// <param name="Overwrite">Required MsoTriState. Specifies whether the new page should overwrite an existing file of the same name.</param>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public void CreateNewDocument(string FileName,Prirevia.Office.Framework.Core.MsoTriState EditNow,Prirevia.Office.Framework.Core.MsoTriState Overwrite)
		
		{	
		
			// The wrapper's MsoTriState values are cast straight to the interop enum, so the two
			// enums must keep the same numeric values.
			m_obj.CreateNewDocument(FileName,(MSO.MsoTriState) EditNow,(MSO.MsoTriState) Overwrite);
		}		
		
		/// <summary>
		/// Removes the hyperlink.
		/// </summary>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public void Delete()
		{	
		
			m_obj.Delete();
		}		
		
		/// <value>Read/write.
		/// Returns or sets the subject of the e-mail message that appears when the URL is opened in an e-mail message.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public string EmailSubject
		{
		
			get
			{
			
				return m_obj.EmailSubject;
			
			}
			set
			{	
				m_obj.EmailSubject = value;
			
			}
		}		
		
		/// <summary>
		/// Opens the specified file in an application. If there is no hyperlink, this method generates an error.
		/// </summary>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public void Follow()
		{	
		
			m_obj.Follow();
		}		
		
		/// <value>Read-only.
		/// Returns a Hyperlink object's container. Object.
		/// Object.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public object Parent
		{
		
			// Returned raw, without wrapping, because the container can be of several types.
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the tip that appears when the mouse pointer is positioned over a hyperlink.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public string ScreenTip
		{
		
			get
			{
			
				return m_obj.ScreenTip;
			
			}
			set
			{	
				m_obj.ScreenTip = value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Specifies whether to return to the active document when you follow a hyperlink.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public Prirevia.Office.Framework.Core.MsoTriState ShowAndReturn
		{
		
			get
			{
			
				// The cast in both directions relies on the wrapper enum matching the interop enum
				// value for value.
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.ShowAndReturn;
			
			}
			set
			{	
				m_obj.ShowAndReturn = (MSO.MsoTriState)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the named location within the target file of the hyperlink.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public string SubAddress
		{
		
			get
			{
			
				return m_obj.SubAddress;
			
			}
			set
			{	
				m_obj.SubAddress = value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the text that's displayed, or to be displayed, as the hyperlink on the specified slide.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public string TextToDisplay
		{
		
			get
			{
			
				return m_obj.TextToDisplay;
			
			}
			set
			{	
				m_obj.TextToDisplay = value;
			
			}
		}		
		
		/// <value>Read-only.
		/// Returns an MsoHyperlinkType constant that represents the type of target specified by the hypertext link address.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlink"/>
		public Prirevia.Office.Framework.Core.MsoHyperlinkType Type
		{
		
			// Cast by numeric value from the interop enum, so the two enums must stay aligned.
			get {return (Prirevia.Office.Framework.Core.MsoHyperlinkType)m_obj.Type;}
		}		
	}

/// <summary>
/// Represents a collection of Hyperlink objects that represents the hyperlinks that are associated with a slide.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents ah collection of Hyperlink objects that represents the hyperlinks that are associated with a slide.
///
/// C# Calling Examples:
/// <code>Hyperlinks.GetEnumerator()</code>
/// <code>object objResult = Hyperlinks.Parent</code>
/// <code>int iResult = Hyperlinks.Count</code>
/// <code>Prirevia.Office.Framework.PowerPoint.Hyperlink result = Hyperlinks[Index]</code>
/// </summary>
	public class Hyperlinks : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Hyperlinks
	{
		Microsoft.Office.Interop.PowerPoint.Hyperlinks m_obj = null;
		WeakWrapper<Hyperlinks> m_WeakWrapper;
		static WrapperDictionary<Hyperlinks> s_Instances = new WrapperDictionary<Hyperlinks>();

		public static Hyperlinks Create(Microsoft.Office.Interop.PowerPoint.Hyperlinks obj)
		{
			Hyperlinks wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as for single hyperlinks; the collection wrapper is shared
				// by every caller that reaches the same interop collection.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new Hyperlinks(obj, key);
			}
			return wrapper;
		}
		
		public static Hyperlinks Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.Hyperlinks)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.Hyperlinks);
			return obj as Hyperlinks;
		}
		
		private Hyperlinks(Microsoft.Office.Interop.PowerPoint.Hyperlinks obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Hyperlinks>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Hyperlinks()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}

		/// <summary>
		/// Holds the snapshot built by the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private System.Collections.Generic.List<Hyperlink> m_Enumerable;

		/// <value>Read-only.
		/// Returns an Application object representing the Microsoft PowerPoint application.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlinks"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
		/// <value>Read-only.
		/// Returns the number of hyperlinks in the collection.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlinks"/>
		public int Count
		{
		
			get {return m_obj.Count;}
		}		
		
		/// <summary>
		/// Returns an enumerator over the wrapped Hyperlink objects of the collection.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
		

			// The items are copied into a new list before enumeration starts, so links added or
			// removed afterwards are not seen by an enumerator already handed out.
			m_Enumerable = new System.Collections.Generic.List<Hyperlink>();
			foreach (Microsoft.Office.Interop.PowerPoint.Hyperlink item in m_obj)
			{ m_Enumerable.Add(Hyperlink.Create(item)); }		
			return m_Enumerable.GetEnumerator(); 
		}
		
		
		/// <value>Read-only.
		/// Returns a Hyperlinks object's container.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlinks"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <summary>
		/// Returns a single hyperlink from the collection.
		/// </summary>
		/// <seealso cref="Prirevia.Office.PowerPoint.Hyperlinks"/>
		public Prirevia.Office.Framework.PowerPoint.Hyperlink this[int Index]
		{
		
			// The index is passed through unchanged, so its base and range are whatever the
			// interop collection accepts.
			get {return Hyperlink.Create(m_obj[Index]);}
		}		
	}

/// <summary>
/// Contains properties that represent the line formatting of a shape.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents the line formatting of a shape.
///
/// C# Calling Examples:
/// <code>Prirevia.Office.Framework.PowerPoint.ColorFormat Result = LineFormat.BackColor</code>
/// <code>LineFormat.BackColor = ColorFormatComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoArrowheadLength Result = LineFormat.BeginArrowheadLength</code>
/// <code>LineFormat.BeginArrowheadLength = MsoArrowheadLengthComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoArrowheadStyle Result = LineFormat.BeginArrowheadStyle</code>
/// <code>LineFormat.BeginArrowheadStyle = MsoArrowheadStyleComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoArrowheadWidth Result = LineFormat.BeginArrowheadWidth</code>
/// <code>LineFormat.BeginArrowheadWidth = MsoArrowheadWidthComponentVariable</code>
/// <code>int intResult = LineFormat.Creator</code>
/// <code>Prirevia.Office.Framework.Core.MsoLineDashStyle Result = LineFormat.DashStyle</code>
/// <code>LineFormat.DashStyle = MsoLineDashStyleComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoArrowheadLength Result = LineFormat.EndArrowheadLength</code>
/// <code>LineFormat.EndArrowheadLength = MsoArrowheadLengthComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoArrowheadStyle Result = LineFormat.EndArrowheadStyle</code>
/// <code>LineFormat.EndArrowheadStyle = MsoArrowheadStyleComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoArrowheadWidth Result = LineFormat.EndArrowheadWidth</code>
/// <code>LineFormat.EndArrowheadWidth = MsoArrowheadWidthComponentVariable</code>
/// <code>Prirevia.Office.Framework.PowerPoint.ColorFormat Result = LineFormat.ForeColor</code>
/// <code>LineFormat.ForeColor = ColorFormatComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoTriState Result = LineFormat.InsetPen</code>
/// <code>LineFormat.InsetPen = MsoTriStateComponentVariable</code>
/// <code>object objResult = LineFormat.Parent</code>
/// <code>Prirevia.Office.Framework.Core.MsoPatternType Result = LineFormat.Pattern</code>
/// <code>LineFormat.Pattern = MsoPatternTypeComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoLineStyle Result = LineFormat.Style</code>
/// <code>LineFormat.Style = MsoLineStyleComponentVariable</code>
/// <code>float fltResult = LineFormat.Transparency</code>
/// <code>LineFormat.Transparency = floatComponentVariable</code>
/// <code>Prirevia.Office.Framework.Core.MsoTriState Result = LineFormat.Visible</code>
/// <code>LineFormat.Visible = MsoTriStateComponentVariable</code>
/// <code>float fltResult = LineFormat.Weight</code>
/// <code>LineFormat.Weight = floatComponentVariable</code>
/// </summary>
	public class LineFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.LineFormat
	{
		Microsoft.Office.Interop.PowerPoint.LineFormat m_obj = null;
		WeakWrapper<LineFormat> m_WeakWrapper;
		static WrapperDictionary<LineFormat> s_Instances = new WrapperDictionary<LineFormat>();

		public static LineFormat Create(Microsoft.Office.Interop.PowerPoint.LineFormat obj)
		{
			LineFormat wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Cached per interop LineFormat, so repeated access through a shape returns the
				// same wrapper while it lives.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new LineFormat(obj, key);
			}
			return wrapper;
		}
		
		public static LineFormat Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.LineFormat)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.LineFormat);
			return obj as LineFormat;
		}
		
		private LineFormat(Microsoft.Office.Interop.PowerPoint.LineFormat obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<LineFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~LineFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <value>Read-only.
		/// A reference to the application
		/// that the object belongs to.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public object Application
		{
		
			// Unlike the other classes here, the application is returned as the raw interop
			// object, not wrapped.
			get {return m_obj.Application;}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the background color for a dashed line. Dash.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.PowerPoint.ColorFormat BackColor
		{
			get {return ColorFormat.Create(m_obj.BackColor);}
			// The value must be a wrapper around an interop ColorFormat; a null value throws
			// before anything reaches the interop object.
			set {m_obj.BackColor = (Microsoft.Office.Interop.PowerPoint.ColorFormat) value.UnderlyingCOMObject;}
		
		}		
		
		/// <value>Read/write.
		/// Returns or sets the length of the arrowhead at the beginning of the specified line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoArrowheadLength BeginArrowheadLength
		{
		
			get
			{
			
				// Every enum property in this class casts by number between the wrapper and
				// interop enums, so both must keep identical values.
				return (Prirevia.Office.Framework.Core.MsoArrowheadLength)m_obj.BeginArrowheadLength;
			
			}
			set
			{	
				m_obj.BeginArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the style of the arrowhead at the beginning of the specified line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoArrowheadStyle BeginArrowheadStyle
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoArrowheadStyle)m_obj.BeginArrowheadStyle;
			
			}
			set
			{	
				m_obj.BeginArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the width of the arrowhead at the beginning of the specified line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoArrowheadWidth BeginArrowheadWidth
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoArrowheadWidth)m_obj.BeginArrowheadWidth;
			
			}
			set
			{	
				m_obj.BeginArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)value;
			
			}
		}		
		
		/// <value>Read-only.
		/// Application
		/// code.
		/// </value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public int Creator
		{
		
			get {return m_obj.Creator;}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the dash style for a line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoLineDashStyle DashStyle
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoLineDashStyle)m_obj.DashStyle;
			
			}
			set
			{	
				m_obj.DashStyle = (Microsoft.Office.Core.MsoLineDashStyle)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the length of the arrowhead at the end of the specified line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoArrowheadLength EndArrowheadLength
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoArrowheadLength)m_obj.EndArrowheadLength;
			
			}
			set
			{	
				m_obj.EndArrowheadLength = (Microsoft.Office.Core.MsoArrowheadLength)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the style of the arrowhead at the end of the specified line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoArrowheadStyle EndArrowheadStyle
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoArrowheadStyle)m_obj.EndArrowheadStyle;
			
			}
			set
			{	
				m_obj.EndArrowheadStyle = (Microsoft.Office.Core.MsoArrowheadStyle)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the width of the arrowhead at the end of the specified line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoArrowheadWidth EndArrowheadWidth
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoArrowheadWidth)m_obj.EndArrowheadWidth;
			
			}
			set
			{	
				m_obj.EndArrowheadWidth = (Microsoft.Office.Core.MsoArrowheadWidth)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the foreground color for an object. Fore.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.PowerPoint.ColorFormat ForeColor
		{
			get {return ColorFormat.Create(m_obj.ForeColor);}
			// As with BackColor, the assigned wrapper is unwrapped to its interop ColorFormat and
			// must not be null.
			set {m_obj.ForeColor = (Microsoft.Office.Interop.PowerPoint.ColorFormat) value.UnderlyingCOMObject;}
		
		}		
		
		/// <value>Read/write.
		/// True to draw the border of the line inside the shape.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoTriState InsetPen
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.InsetPen;
			
			}
			set
			{	
				m_obj.InsetPen = (Microsoft.Office.Core.MsoTriState)value;
			
			}
		}		
		
		/// <value>This property corresponds to the Microsoft Office property with the same name, and represents the parent object.  On collections, this is a reference to the parent of the collection, and not the first element of the collection.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the pattern of the specified line.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoPatternType Pattern
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoPatternType)m_obj.Pattern;
			
			}
			set
			{	
				m_obj.Pattern = (Microsoft.Office.Core.MsoPatternType)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the style for the line used to create the specified object.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoLineStyle Style
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoLineStyle)m_obj.Style;
			
			}
			set
			{	
				m_obj.Style = (Microsoft.Office.Core.MsoLineStyle)value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the degree of transparency of an object as a value between 0.0 (opaque) and 1.0 (clear).</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public float Transparency
		{
		
			get
			{
			
				// Passed through unchecked; the documented range is 0.0 opaque to 1.0 clear.
				return m_obj.Transparency;
			
			}
			set
			{	
				m_obj.Transparency = value;
			
			}
		}		
		
/// <value>Read/write.
/// True if the line is visible.</value>
/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public Prirevia.Office.Framework.Core.MsoTriState Visible
		{
		
			get
			{
			
				return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible;
			
			}
			set
			{	
				m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value;
			
			}
		}		
		
/// <value>Read/write.
/// The width of the specified line in points.</value>
/// <seealso cref="Prirevia.Office.PowerPoint.LineFormat"/>
		public float Weight
		{
		
			get
			{
			
				return m_obj.Weight;
			
			}
			set
			{	
				// Passed through unchecked; the unit is points.
				m_obj.Weight = value;
			
			}
		}		
	}

/// <summary>
///  Represents an object in an OLE server application.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents an object inan OLE server application.
///
/// C# Calling Examples:
/// <code>Prirevia.Office.Framework.PowerPoint.Application Result = LinkFormat.Application</code>
/// <code>Prirevia.Office.Framework.PowerPoint.PpUpdateOption Result = LinkFormat.AutoUpdate</code>
/// <code>LinkFormat.AutoUpdate = PpUpdateOptionComponentVariable</code>
/// <code>object objResult = LinkFormat.Parent</code>
/// <code>string strResult = LinkFormat.SourceFullName</code>
/// <code>LinkFormat.SourceFullName = "strComponentVariable"</code>
/// <code>LinkFormat.Update()</code>
/// </summary>
	public class LinkFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.LinkFormat
	{
		Microsoft.Office.Interop.PowerPoint.LinkFormat m_obj = null;
		WeakWrapper<LinkFormat> m_WeakWrapper;
		static WrapperDictionary<LinkFormat> s_Instances = new WrapperDictionary<LinkFormat>();

		public static LinkFormat Create(Microsoft.Office.Interop.PowerPoint.LinkFormat obj)
		{
			LinkFormat wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as the other wrappers in this file.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new LinkFormat(obj, key);
			}
			return wrapper;
		}
		
		public static LinkFormat Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.LinkFormat)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.LinkFormat);
			return obj as LinkFormat;
		}
		
		private LinkFormat(Microsoft.Office.Interop.PowerPoint.LinkFormat obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<LinkFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~LinkFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <value>Read-only.
		/// Description: Returns an Application object representing the Microsoft PowerPoint
		/// application.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LinkFormat"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
/// <value>Read/write.
/// Returns or sets one of the following PpUpdateOption constants indicating
/// whether linked OLE objects are updated automatically or manually: Type: PpUpdateOption.</value>
/// <seealso cref="Prirevia.Office.PowerPoint.LinkFormat"/>
		public Prirevia.Office.Framework.PowerPoint.PpUpdateOption AutoUpdate
		{
		
			get
			{
			
				// Cast by number between the wrapper and interop PpUpdateOption enums.
				return (Prirevia.Office.Framework.PowerPoint.PpUpdateOption)m_obj.AutoUpdate;
			
			}
			set
			{	
				m_obj.AutoUpdate = (Microsoft.Office.Interop.PowerPoint.PpUpdateOption)value;
			
			}
		}		
		
		/// <value>Read-only.
		/// Description: When there is such an object, this property returns its container. If
		/// the container is a placeholder, TextRange, SlideRange, or Slide object, this property
		/// returns the lowest-level object that contains the placeholder. For example, if the
		/// placeholder is a slide footer and the object is linked or embedded in the placeholder,
		/// this property returns the slide that the placeholder is on. Type: Variant.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LinkFormat"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read/write.
		/// Returns or sets a string indicating the source path of the linked data. Type: String.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.LinkFormat"/>
		public string SourceFullName
		{
		
			get
			{
			
				return m_obj.SourceFullName;
			
			}
			set
			{	
				m_obj.SourceFullName = value;
			
			}
		}		
		
		/// <summary>
		/// Updates the specified linked OLE objects. If the objects are embedded, this method causes an error.
		/// </summary>
		/// <seealso cref="Prirevia.Office.PowerPoint.LinkFormat"/>
		public void Update()
		{	
		
			// Errors raised by the interop object, such as calling this on an embedded rather than
			// linked object, pass straight to the caller.
			m_obj.Update();
		}		
	}

/// <summary>
/// Contains formatting information for a title slide. For more information, see the "Title Slide Masters and Slide Masters" section in Concepts.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents a title slide.
///
/// C# Calling Examples:
/// <code>Prirevia.Office.Framework.PowerPoint.Application Result = Master.Application</code>
/// <code>Prirevia.Office.Framework.PowerPoint.ShapeRange Result = Master.Background</code>
/// <code>Prirevia.Office.Framework.PowerPoint.ColorScheme Result = Master.ColorScheme</code>
/// <code>Master.ColorScheme = ColorSchemeComponentVariable</code>
/// <code>Master.Delete()</code>
/// <code>Prirevia.Office.Framework.PowerPoint.Design Result = Master.Design</code>
/// <code>Prirevia.Office.Framework.PowerPoint.HeadersFooters Result = Master.HeadersFooters</code>
/// <code>float fltResult = Master.Height</code>
/// <code>Prirevia.Office.Framework.PowerPoint.Hyperlinks Result = Master.Hyperlinks</code>
/// <code>string strResult = Master.Name</code>
/// <code>Master.Name = "strComponentVariable"</code>
/// <code>object objResult = Master.Parent</code>
/// <code>Prirevia.Office.Framework.Core.Scripts Result = Master.Scripts</code>
/// <code>Prirevia.Office.Framework.PowerPoint.Shapes Result = Master.Shapes</code>
/// <code>Prirevia.Office.Framework.PowerPoint.SlideShowTransition Result = Master.SlideShowTransition</code>
/// <code>Prirevia.Office.Framework.PowerPoint.TextStyles Result = Master.TextStyles</code>
/// <code>Prirevia.Office.Framework.PowerPoint.TimeLine Result = Master.TimeLine</code>
/// <code>float fltResult = Master.Width</code>
/// </summary>
	public class Master : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Master
	{
		Microsoft.Office.Interop.PowerPoint.Master m_obj = null;
		WeakWrapper<Master> m_WeakWrapper;
		static WrapperDictionary<Master> s_Instances = new WrapperDictionary<Master>();

		public static Master Create(Microsoft.Office.Interop.PowerPoint.Master obj)
		{
			Master wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache; a master reached through different slides returns one
				// wrapper while it lives.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new Master(obj, key);
			}
			return wrapper;
		}
		
		public static Master Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.Master)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.Master);
			return obj as Master;
		}
		
		private Master(Microsoft.Office.Interop.PowerPoint.Master obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Master>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Master()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <value>Read-only.
		/// A reference to the application
		/// that the object belongs to.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
		/// <value>Read-only.
		/// Returns the objects on a title slide master or slide master that
		/// constitute the background Master. Design background.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.ShapeRange Background
		{
		
			// The background shapes come back wrapped as a ShapeRange, through that type's own
			// cache.
			get {return ShapeRange.Create(m_obj.Background);}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the title slide master's color Master.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.ColorScheme ColorScheme
		{
			get {return Prirevia.Office.PowerPoint.ColorScheme.Create(m_obj.ColorScheme);}
			// The value must be a wrapper around an interop ColorScheme; a null value throws
			// before the call.
			set {m_obj.ColorScheme = (Microsoft.Office.Interop.PowerPoint.ColorScheme) value.UnderlyingCOMObject;}
		
		}		
		
		/// <summary>
		/// Deletes the title slide master. You can't delete a slide master.
		/// </summary>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public void Delete()
		{	
		
			// Any error from the interop object, such as on a slide master that cannot be deleted,
			// reaches the caller unchanged.
			m_obj.Delete();
		}		
		
		/// <value>Read-only.
		/// Returns the title slide master's design Master.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.Design Design
		{
		
			get {return Prirevia.Office.PowerPoint.Design.Create(m_obj.Design);}
		}		
		
		/// <value>Read-only.
		/// Returns a HeadersFooters object that represents the headers and footers
		/// for the title slide master or the slide master and their associated placeholders. A HeadersFooters
		/// object is contained by the Master object and contains a Header object, a Footer object, a SlideNumber object, and
		/// a DateAndTime object.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.HeadersFooters HeadersFooters
		{
		
			get {return Prirevia.Office.PowerPoint.HeadersFooters.Create(m_obj.HeadersFooters);}
		}		
		
		/// <value>Read-only.
		/// Returns the title slide master's height in points.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public float Height
		{
		
			get {return m_obj.Height;}
		}		
		
		/// <value>Read-only.
		/// Returns a collection of all the Hyperlink objects in the specified presentation,
		/// slide, range of slides, slide show, or slide show window.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.Hyperlinks Hyperlinks
		{
		
			get {return Prirevia.Office.PowerPoint.Hyperlinks.Create(m_obj.Hyperlinks);}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the name of the title slide master (read/write String). Master
		/// name.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public string Name
		{
		
			get
			{
			
				return m_obj.Name;
			
			}
			set
			{	
				m_obj.Name = value;
			
			}
		}		
		
		/// <value>Read-only.
		/// Returns a Master object's container. Type: Object.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read-only.
		/// Returns a Scripts collection representing the set of scripts
		/// that are attached to a given presentation, slide, title slide master, or slide master.
		/// For more information about scripts, see the "Microsoft PowerPoint 2002 Scripting Model
		/// Overview" in Related Links. Scripts.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.Core.Scripts Scripts
		{
		
			// Scripts belongs to the Core wrapper namespace, not the PowerPoint one.
			get {return Prirevia.Office.Core.Scripts.Create(m_obj.Scripts);}
		}		
		
		/// <value>Read-only.
		/// Returns a Shapes collection that represents all the shapes on the title
		/// slide master or slide master. Shapes.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.Shapes Shapes
		{
		
			get {return Prirevia.Office.PowerPoint.Shapes.Create(m_obj.Shapes);}
		}		
		
		/// <value>Read-only.
		/// Returns a SlideShowTransition object that represents the default transition
		/// settings for all the slides in the master. Transition.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.SlideShowTransition SlideShowTransition
		{
		
			get {return Prirevia.Office.PowerPoint.SlideShowTransition.Create(m_obj.SlideShowTransition);}
		}		
		
		/// <value>Read-only.
		/// Returns a TextStyles collection that represents the title, body,
		/// and other text styles for the title slide master or the slide master. TextStyles.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.TextStyles TextStyles
		{
		
			get {return Prirevia.Office.PowerPoint.TextStyles.Create(m_obj.TextStyles);}
		}		
		
		/// <value>Read-only.
		/// Returns a TimeLine object that represents time-based elements on the
		/// title slide master or slide master. This includes sounds, movies, and the animation
		/// and slide transition effects found on the title slide master or the slide master.
		/// The MainSequence collection found in the TimeLine object contains the animation effects
		/// for the title slide master or slide master. Timeline.Mainsequence.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public Prirevia.Office.Framework.PowerPoint.TimeLine TimeLine
		{
		
			get {return Prirevia.Office.PowerPoint.TimeLine.Create(m_obj.TimeLine);}
		}		
		
		/// <value>Read-only.
		/// Returns the title slide master's width in points.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.Master"/>
		public float Width
		{
		
			get {return m_obj.Width;}
		}		
	}

/// <summary>
/// Represents motion for the related motion effect.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents motion for the related motion effect.
///
/// C# Calling Examples:
/// <code>Prirevia.Office.Framework.PowerPoint.Application Result = MotionEffect.Application</code>
/// <code>float fltResult = MotionEffect.ByX</code>
/// <code>MotionEffect.ByX = floatComponentVariable</code>
/// <code>float fltResult = MotionEffect.ByY</code>
/// <code>MotionEffect.ByY = floatComponentVariable</code>
/// <code>float fltResult = MotionEffect.FromX</code>
/// <code>MotionEffect.FromX = floatComponentVariable</code>
/// <code>float fltResult = MotionEffect.FromY</code>
/// <code>MotionEffect.FromY = floatComponentVariable</code>
/// <code>object objResult = MotionEffect.Parent</code>
/// <code>string strResult = MotionEffect.Path</code>
/// <code>MotionEffect.Path = "strComponentVariable"</code>
/// <code>float fltResult = MotionEffect.ToX</code>
/// <code>MotionEffect.ToX = floatComponentVariable</code>
/// <code>float fltResult = MotionEffect.ToY</code>
/// <code>MotionEffect.ToY = floatComponentVariable</code>
/// </summary>
	public class MotionEffect : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.MotionEffect
	{
		Microsoft.Office.Interop.PowerPoint.MotionEffect m_obj = null;
		WeakWrapper<MotionEffect> m_WeakWrapper;
		static WrapperDictionary<MotionEffect> s_Instances = new WrapperDictionary<MotionEffect>();

		public static MotionEffect Create(Microsoft.Office.Interop.PowerPoint.MotionEffect obj)
		{
			MotionEffect wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as the other wrappers in this file.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new MotionEffect(obj, key);
			}
			return wrapper;
		}
		
		public static MotionEffect Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.MotionEffect)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.MotionEffect);
			return obj as MotionEffect;
		}
		
		private MotionEffect(Microsoft.Office.Interop.PowerPoint.MotionEffect obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<MotionEffect>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~MotionEffect()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <value>Read-only.
		/// Returns an Application object representing the Microsoft PowerPoint
		/// application.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the relative horizontal distance moved by an animated object that has a
		/// motion effect applied, regardless of how the motion effect is specified.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public float ByX
		{
		
			get
			{
			
				return m_obj.ByX;
			
			}
			set
			{	
				// The By, From and To values are forwarded as given, with no check that they agree
				// with each other or with Path.
				m_obj.ByX = value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Returns or sets the relative vertical distance moved by an animated object that has a motion
		/// effect applied, regardless of how the motion effect is specified.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public float ByY
		{
		
			get
			{
			
				return m_obj.ByY;
			
			}
			set
			{	
				m_obj.ByY = value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Specifies or returns the relative horizontal starting position of an animated object
		/// that has a motion effect applied.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public float FromX
		{
		
			get
			{
			
				return m_obj.FromX;
			
			}
			set
			{	
				m_obj.FromX = value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Specifies or returns the relative vertical starting position of an animated object
		/// that has a motion effect applied.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public float FromY
		{
		
			get
			{
			
				return m_obj.FromY;
			
			}
			set
			{	
				m_obj.FromY = value;
			
			}
		}		
		
		/// <value>Read-only.
		/// Specifies the parent object.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read/write.
		/// Specifies the path of motion for an animated object that has a motion
		/// effect applied by using a string to describe a series of points.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public string Path
		{
		
			get
			{
			
				return m_obj.Path;
			
			}
			set
			{	
				// The path string is forwarded unparsed; its format is whatever the interop object
				// accepts.
				m_obj.Path = value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Specifies or returns the relative horizontal ending position of an animated object
		/// that has a motion effect applied.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public float ToX
		{
		
			get
			{
			
				return m_obj.ToX;
			
			}
			set
			{	
				m_obj.ToX = value;
			
			}
		}		
		
		/// <value>Read/write.
		/// Specifies or returns the relative vertical ending position of an animated object
		/// that has a motion effect applied.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.MotionEffect"/>
		public float ToY
		{
		
			get
			{
			
				return m_obj.ToY;
			
			}
			set
			{	
				m_obj.ToY = value;
			
			}
		}		
	}

/// <summary>
///  Represents how Microsoft PowerPoint responds to mouse clicks or button presses when the mouse is pointing 
///  to a running embedded object.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents an embedded objet.
///
/// C# Calling Examples:
/// <code>MouseDownHandler.OnMouseDown(activeWinComponentVariable)</code>
/// </summary>
	public class MouseDownHandler : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.MouseDownHandler
	{
		Microsoft.Office.Interop.PowerPoint.MouseDownHandler m_obj = null;
		WeakWrapper<MouseDownHandler> m_WeakWrapper;
		static WrapperDictionary<MouseDownHandler> s_Instances = new WrapperDictionary<MouseDownHandler>();

		public static MouseDownHandler Create(Microsoft.Office.Interop.PowerPoint.MouseDownHandler obj)
		{
			MouseDownHandler wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as the other wrappers in this file.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new MouseDownHandler(obj, key);
			}
			return wrapper;
		}
		
		public static MouseDownHandler Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.MouseDownHandler)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.MouseDownHandler);
			return obj as MouseDownHandler;
		}
		
		private MouseDownHandler(Microsoft.Office.Interop.PowerPoint.MouseDownHandler obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<MouseDownHandler>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~MouseDownHandler()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <summary>
		/// For running OLE objects, this method notifies the object when mouse events occur. Notification of a mouse-down event is followed by notification
		/// of a mouse-up event, whether or not the mouse moves between the two events.
		/// </summary>
		/// <param name="activeWin">Required DocumentWindow. The DocumentWindow that contains the embedded object.</param>
		/// <seealso cref="Prirevia.Office.PowerPoint.MouseDownHandler"/>
		public void OnMouseDown(object activeWin)
		
		{	
		
			// The window is passed as a plain object, so no wrapper unwrapping happens here;
			// callers must pass what the interop method accepts.
			m_obj.OnMouseDown(activeWin);
		}		
	}

/// <summary>
///  Tracks mouse activity over running OLE objects.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents tracking mouse activity over running OLE objects.
///
/// C# Calling Examples:
/// <code>MouseTracker.EndTrack(X2ComponentVariable,Y2ComponentVariable)</code>
/// <code>MouseTracker.OnTrack(X2ComponentVariable,Y2ComponentVariable)</code>
/// </summary>
	public class MouseTracker : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.MouseTracker
	{
		Microsoft.Office.Interop.PowerPoint.MouseTracker m_obj = null;
		WeakWrapper<MouseTracker> m_WeakWrapper;
		static WrapperDictionary<MouseTracker> s_Instances = new WrapperDictionary<MouseTracker>();

		public static MouseTracker Create(Microsoft.Office.Interop.PowerPoint.MouseTracker obj)
		{
			MouseTracker wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as the other wrappers in this file.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new MouseTracker(obj, key);
			}
			return wrapper;
		}
		
		public static MouseTracker Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.MouseTracker)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.MouseTracker);
			return obj as MouseTracker;
		}
		
		private MouseTracker(Microsoft.Office.Interop.PowerPoint.MouseTracker obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<MouseTracker>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~MouseTracker()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <summary>
		/// For running OLE objects, this method notifies the application that text tracking has ended. This method has no effect if there is no bounding
		/// rectangle around the embedded object.
		/// </summary>
		/// <param name="X">Required Single. The ending horizontal position (relative to the left edge of the slide) of the mouse cursor.</param>
		/// <param name="Y">Required Single. The ending vertical position (relative to the top edge of the slide) of the mouse cursor.</param>
		/// <seealso cref="Prirevia.Office.PowerPoint.MouseTracker"/>
		public void EndTrack(float X,float Y)
		
		{	
		
			// The coordinates are forwarded as given, relative to the slide.
			m_obj.EndTrack(X,Y);
		}		
		
		/// <summary>
		/// For running OLE objects, this method notifies the application that text tracking is beginning. This method has no effect if there is no bounding
		/// rectangle around the embedded object.
		/// </summary>
		/// <param name="X">Required Single. The horizontal position (relative to the upper-left corner of the slide) of the mouse cursor.</param>
		/// <param name="Y">Required Single. The vertical position (relative to the upper-left corner of the slide) of the mouse cursor.</param>
		/// <seealso cref="Prirevia.Office.PowerPoint.MouseTracker"/>
		public void OnTrack(float X,float Y)
		
		{	
		
			m_obj.OnTrack(X,Y);
		}		
	}

/// <summary>
/// Represents Custom Show objects of Microsoft PowerPoint.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents Custom Show objects of Microsoft PowerPoint.
///
/// C# Calling Examples:
/// <code>Prirevia.Office.Framework.PowerPoint.Application Result = NamedSlideShow.Application</code>
/// <code>int intResult = NamedSlideShow.Count</code>
/// <code>NamedSlideShow.Delete()</code>
/// <code>string strResult = NamedSlideShow.Name</code>
/// <code>object objResult = NamedSlideShow.Parent</code>
/// <code>object objResult = NamedSlideShow.SlideIDs</code>
/// </summary>
	public class NamedSlideShow : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.NamedSlideShow
	{
		Microsoft.Office.Interop.PowerPoint.NamedSlideShow m_obj = null;
		WeakWrapper<NamedSlideShow> m_WeakWrapper;
		static WrapperDictionary<NamedSlideShow> s_Instances = new WrapperDictionary<NamedSlideShow>();

		public static NamedSlideShow Create(Microsoft.Office.Interop.PowerPoint.NamedSlideShow obj)
		{
			NamedSlideShow wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as the other wrappers in this file.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new NamedSlideShow(obj, key);
			}
			return wrapper;
		}
		
		public static NamedSlideShow Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.NamedSlideShow)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.NamedSlideShow);
			return obj as NamedSlideShow;
		}
		
		private NamedSlideShow(Microsoft.Office.Interop.PowerPoint.NamedSlideShow obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<NamedSlideShow>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~NamedSlideShow()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <value>Read-only.
		/// Returns an Application object representing the Microsoft PowerPoint
		/// application.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShow"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
		/// <value>Read-only.
		/// Returns the number of slides in the custom show.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShow"/>
		public int Count
		{
		
			get {return m_obj.Count;}
		}		
		
		/// <summary>
		/// Deletes the specified custom show (the parent collection object is
		/// defined by its parent presentation object). Show.
		/// </summary>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShow"/>
		public void Delete()
		{	
		
			m_obj.Delete();
		}		
		
		/// <value>Read-only.
		/// Returns the name of the custom show.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShow"/>
		public string Name
		{
		
			// Read-only in this wrapper; there is no setter.
			get {return m_obj.Name;}
		}		
		
		/// <value>Read-only.
		/// Returns a Presentation object's container. Type: Object.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShow"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read-only.
		/// Returns the slide IDs of the custom show. Each slide has a unique identifying
		/// number. Type: Variant.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShow"/>
		public object SlideIDs
		{
		
			// Returned as the raw variant from the interop object, not converted to a typed array.
			get {return m_obj.SlideIDs;}
		}		
	}

/// <summary>
/// Represents a collection of NamedSlideShow objects.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents a collection of NamedSlideShow objects.
///
/// C# Calling Examples:
/// <code>Prirevia.Office.Framework.PowerPoint.NamedSlideShow result = NamedSlideShows.Add(NameComponentVariable,SafeArrayOfSlideIDsComponentVariable)</code>
/// <code>Prirevia.Office.Framework.PowerPoint.Application Result = NamedSlideShows.Application</code>
/// <code>int intResult = NamedSlideShows.Count</code>
/// <code>NamedSlideShows.GetEnumerator()</code>
/// <code>object objResult = NamedSlideShows.Parent</code>
/// <code>Prirevia.Office.Framework.PowerPoint.NamedSlideShow result = NamedSlideShows[IndexComponentVariable]</code>
/// </summary>
	public class NamedSlideShows : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.NamedSlideShows
	{
		Microsoft.Office.Interop.PowerPoint.NamedSlideShows m_obj = null;
		WeakWrapper<NamedSlideShows> m_WeakWrapper;
		static WrapperDictionary<NamedSlideShows> s_Instances = new WrapperDictionary<NamedSlideShows>();

		public static NamedSlideShows Create(Microsoft.Office.Interop.PowerPoint.NamedSlideShows obj)
		{
			NamedSlideShows wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as the other wrappers in this file.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new NamedSlideShows(obj, key);
			}
			return wrapper;
		}
		
		public static NamedSlideShows Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.NamedSlideShows)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.NamedSlideShows);
			return obj as NamedSlideShows;
		}
		
		private NamedSlideShows(Microsoft.Office.Interop.PowerPoint.NamedSlideShows obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<NamedSlideShows>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~NamedSlideShows()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}

		/// <summary>
		/// Holds the snapshot built by the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private System.Collections.Generic.List<NamedSlideShow> m_Enumerable;
		/// <summary>
		/// Creates a custom show (the parent collection object is defined by its parent
		/// presentation object). Add.
		/// </summary>
		/// <param name="Name">Required String. The name of the custom show to add.</param>
		/// <param name="safeArrayOfSlideIDs">Required Variant. A safe array that contains the slide identifying numbers of the slides to be included in the custom
		/// show. The slides must be specified in the order that they will appear in the custom show.</param>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShows"/>
		public Prirevia.Office.Framework.PowerPoint.NamedSlideShow Add(string Name,object safeArrayOfSlideIDs)
		
		{	
		
			// The new custom show comes back through the cache, so it is the same wrapper later
			// returned by the indexer or enumerator.
			return NamedSlideShow.Create(m_obj.Add(Name,safeArrayOfSlideIDs));
		}		
		
		/// <value>Read-only.
		/// Returns an Application object representing the Microsoft PowerPoint
		/// application.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShows"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
		/// <value>Read-only.
		/// Returns the Count of items in the collection.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShows"/>
		public int Count
		{
		
			get {return m_obj.Count;}
		}		
		
		/// <summary>
		/// Returns an enumerator over the wrapped NamedSlideShow objects of the collection.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
		

			// The shows are copied into a new list first, so later changes to the collection do
			// not affect an enumerator already handed out.
			m_Enumerable = new System.Collections.Generic.List<NamedSlideShow>();
			foreach (Microsoft.Office.Interop.PowerPoint.NamedSlideShow item in m_obj)
			{ m_Enumerable.Add(NamedSlideShow.Create(item)); }		
			return m_Enumerable.GetEnumerator(); 
		}
		
		
		/// <value>Read-only.
		/// Returns a Presentation object's container.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShows"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read-only.
		/// Returns a NamedSlideShow object. The value argument can specify the
		/// object name or index number as a string or a number.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.NamedSlideShows"/>
		public Prirevia.Office.Framework.PowerPoint.NamedSlideShow this[object Index]
		{
		
			// The index is an object so it can be a name or a number; it is passed to the interop
			// collection unchanged.
			get {return NamedSlideShow.Create(m_obj[Index]);}
		}		
	}

/// <summary>
///  Represents the list of verbs that a class of OLE server application supports. Each item in the ObjectVerbs collection object contains the verb's string that appears on the object's shortcut menu in the server.
///
/// Usage Notes: This object has a one-to-one mapping to the same object in Office. It represents the list of verbs that a class of OLE server application supports.
///
/// C# Calling Examples:
/// <code>Prirevia.Office.Framework.PowerPoint.Application Result = ObjectVerbs.Application</code>
/// <code>int intResult = ObjectVerbs.Count</code>
/// <code>ObjectVerbs.GetEnumerator()</code>
/// <code>object objResult = ObjectVerbs.Parent</code>
/// <code>string strResult = ObjectVerbs[IndexComponentVariable]</code>
/// </summary>
	public class ObjectVerbs : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.ObjectVerbs
	{
		Microsoft.Office.Interop.PowerPoint.ObjectVerbs m_obj = null;
		WeakWrapper<ObjectVerbs> m_WeakWrapper;
		static WrapperDictionary<ObjectVerbs> s_Instances = new WrapperDictionary<ObjectVerbs>();

		public static ObjectVerbs Create(Microsoft.Office.Interop.PowerPoint.ObjectVerbs obj)
		{
			ObjectVerbs wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Same per-object cache as the other wrappers in this file.
				wrapper = s_Instances.Find(key);	
				if (wrapper == null)
					wrapper = new ObjectVerbs(obj, key);
			}
			return wrapper;
		}
		
		public static ObjectVerbs Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.ObjectVerbs)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.ObjectVerbs);
			return obj as ObjectVerbs;
		}
		
		private ObjectVerbs(Microsoft.Office.Interop.PowerPoint.ObjectVerbs obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<ObjectVerbs>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~ObjectVerbs()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		
		/// <value>This property returns the underlying COM Object. Because the object has already been wrapped it no longer has support for direct invocation from dispatch
		/// and the underlying COM object must be accessed.</value>
		public object UnderlyingCOMObject
		{
			get {return m_obj;}
		}


		/// <value>Read-only.
		/// Description: Returns an Application object representing the Microsoft PowerPoint
		/// application.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.ObjectVerbs"/>
		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
		
			get {return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);}
		}		
		
		/// <value>Read-only.
		/// Description: Returns the number of objects in the collection.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.ObjectVerbs"/>
		public int Count
		{
		
			get {return m_obj.Count;}
		}		
		
		/// <summary>
		/// Static type enumeration support is not currently available, and will return the localized enumerator from the Interop collection.  In the case that VBOM or Late Binding is used the enumeration will remain strongly typed.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
		
		
			// Unlike the other collections here, this returns the interop enumerator directly, so
			// items come out as they are, with no wrapper or snapshot.
			return m_obj.GetEnumerator();
		}
		
		
		/// <value>Read-only.
		/// Description: When there is such an object, this property returns its container. If
		/// the container is a placeholder, TextRange, SlideRange, or Slide object, this property
		/// returns the lowest-level object that contains the placeholder. For example, if the
		/// placeholder is a slide footer and the object is linked or embedded in the placeholder,
		/// this property returns the slide that the placeholder is on. Type: Variant.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.ObjectVerbs"/>
		public object Parent
		{
		
			get {return m_obj.Parent;}
		}		
		
		/// <value>Read-only.
		/// Description: Returns an Object menu command verb for an object at the index position
		/// specified in value.</value>
		/// <seealso cref="Prirevia.Office.PowerPoint.ObjectVerbs"/>
		public string this[int Index]
		{
		
			// Verbs are plain strings, so nothing is wrapped; the index goes to the interop
			// collection unchanged.
			get {return m_obj[Index];}
		}		
	}
}
