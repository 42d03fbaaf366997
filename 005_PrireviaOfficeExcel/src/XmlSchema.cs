using System.Runtime.CompilerServices;
using XL = Microsoft.Office.Interop.Excel;
using fw = Prirevia.Office.Framework;
using wr = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Represents an XML schema in a workbook. Each XML schema is represented by a XmlSchema object.
	/// </summary>
	public class XmlSchema
        : fw.IWrapperObject, fw.Excel.XmlSchema
	{
		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object, or null if obj is null</returns>
		public static XmlSchema Create(XL.XmlSchema obj)
		{
			// Stays null when obj is null, so an absent schema gives null.
			XmlSchema xmlschema = null;
			if (obj != null)
			{
				// Keyed on the COM object, so at most one live wrapper exists per schema.
				wr.WeakKey key = new wr.WeakKey(obj);
				xmlschema = s_Instances.Find(key);
				if (xmlschema == null)
					xmlschema = new XmlSchema(obj, key);
			}
			return xmlschema;
		}

		/// <summary>
		/// Create the wrapper object or return the instance
		/// </summary>
		/// <param name="obj">The object to be wrapped</param>
		/// <returns>The wrapper object</returns>
		public static XmlSchema Create(object obj)
		{
			// An XmlSchema wrapper passed in comes back unchanged; any other non-COM value gives
			// null.
			if (!(obj is XL.XmlSchema))
				return obj as XmlSchema;
			else
				return XmlSchema.Create(obj as XL.XmlSchema);
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="obj">object to wrap</param>
		/// <param name="key">key used for dictionary</param>
		private XmlSchema(XL.XmlSchema obj, wr.WeakKey key)
		{
			m_obj = obj;
			// The cache holds only a weak reference to this wrapper.
			m_WeakWrapper = new wr.WeakWrapper<XmlSchema>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~XmlSchema()
		{
			// Removes the cache entry during finalization.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Gets the wrapped object
		/// </summary>
		public object UnderlyingCOMObject => m_obj;

		/// <summary>
		/// Returns the Application object.
		/// </summary>
		public fw.Excel.Application Application
		{
			get { return Excel.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Returns a value indicating the application in which the object was created.
		/// </summary>
		public fw.Excel.XlCreator Creator
		{
			get { return (fw.Excel.XlCreator)m_obj.Creator; }
		}

		/// <summary>
		/// Returns the name of the schema.
		/// </summary>
		public string Name
		{
			get { return m_obj.Name; }
		}

		/// <summary>
		/// Returns the XmlNamespace object with the namespace of the schema.
		/// </summary>
		public fw.Excel.XmlNamespace Namespace
		{
			// Goes through the shared namespace cache, so this returns the same wrapper that the
			// namespaces collection gives for that namespace.
			get { return Excel.XmlNamespace.Create(m_obj.Namespace); }
		}

		/// <summary>
		/// Returns a copy of the XML string in the schema.
		/// </summary>
		public string XML
		{
			get { return m_obj.XML; }
		}

		/// <summary>
		/// Dictionary of true names and instances of this class
		/// </summary>
		private static wr.WrapperDictionary<XmlSchema> s_Instances = new wr.WrapperDictionary<XmlSchema>();

		/// <summary>
		/// The wrapped object
		/// </summary>
		private XL.XmlSchema m_obj;

		/// <summary>
		/// My weak wrapper
		/// </summary>
		private wr.WeakWrapper<XmlSchema> m_WeakWrapper;
	}
}
