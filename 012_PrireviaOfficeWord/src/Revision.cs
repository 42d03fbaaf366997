using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Represents a single editing change in a document. Returned by the Item(index) property of the <see cref="fw.Revisions">Revisions</see> collection.
	/// </summary>
	public class Revision: IWrapperObject, Prirevia.Office.Framework.Word.Revision
	{
		/// <summary>
		/// Strong reference to the COM revision.
		/// </summary>
		private Microsoft.Office.Interop.Word.Revision m_obj = null;
		private WeakWrapper<Revision> m_WeakWrapper = null;

		/// <summary>
		/// Null gives null. Otherwise the wrapper already registered for this COM object is reused,
		/// or a new one is created and registered.
		/// </summary>
		public static Revision Create(Microsoft.Office.Interop.Word.Revision obj)
		{
			Revision ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Revision(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Raw revisions are wrapped, wrappers pass through, and other input gives null.
		/// </summary>
		public static Revision Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.Revision) ? Create((Microsoft.Office.Interop.Word.Revision)obj) : obj as Revision;
		}

		private Revision(Microsoft.Office.Interop.Word.Revision obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Revision>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// The finalizer unregisters this wrapper.
		/// </summary>
		~Revision()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region Properties

		/// <summary>
		/// Returns the underlying COM object that the Prirevia.Office wrapper is exposing.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region Wrapped Items

		/// <summary>
		/// Accepts the selected revision. Do not use with Revisions.Item(index) if you are not sure which revision index will accept. If in doubt, use Revisions.AcceptAll.
		/// </summary>
		public void Accept()
		{
			// Accepting may change the document's revision list, while this wrapper stays cached
			// and still points at the same COM object.
			m_obj.Accept();
		}

		/// <summary>
		/// Returns a <see cref="fw.Application">Application</see> object that represents the Microsoft Word application.
		/// </summary>
		public fw.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns a string that identifies the author of the selected revision.
		/// </summary>
		public string Author
		{
			get
			{
				return m_obj.Author;
			}
		}

		/// <summary>
		/// Returns a 32-bit integer that indicates the application in which the specified object was created.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Returns the date and time the selected tracked revision was created.
		/// </summary>
		public global::System.DateTime Date
		{
			get
			{
				// The value Word returns is passed through with no time-zone conversion.
				return m_obj.Date;
			}
		}

		/// <summary>
		/// Returns a description of the formatting applied to text with the <see cref="fw.WdRevisionType">WdRevisionType</see> constant of wdRevisionProperty or wdRevisionStyle.
		/// </summary>
		public string FormatDescription
		{
			get
			{
				return m_obj.FormatDescription;
			}
		}

		/// <summary>
		/// Returns the index value of the specified object.
		/// </summary>
		public int Index
		{
			get
			{
				return m_obj.Index;
			}
		}

		/// <summary>
		/// Returns the immediate parent of the specified object in the object model hierarchy.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns a <see cref="fw.Range">Range</see> object that represents the location of the revision in the document.
		/// </summary>
		public fw.Range Range
		{
			get
			{
				// Wrapped through the range cache on every read.
				return Word.Range.Create(m_obj.Range);
			}
		}

		/// <summary>
		/// Rejects the selected tracked revision. Do not use with Revisions.Item(index) if you are not sure which revision index will reject. If in doubt, use Revisions.RejectAll. The results may be inconsistent if you attempt to reject a revision to a table in a header or footer.
		/// </summary>
		public void Reject()
		{
			// Like Accept, this changes the document while the wrapper remains registered.
			m_obj.Reject();
		}

		/// <summary>
		/// Returns the style of this revision.
		/// </summary>
		public fw.Style Style
		{
			get
			{
				// Wrapped through the style cache; a null style gives null.
				return Word.Style.Create(m_obj.Style);
			}
		}

		/// <summary>
		/// Returns the type of revision. Can be any of the <see cref="fw.WdRevisionType">WdRevisionType</see> constants.
		/// </summary>
		public fw.WdRevisionType Type
		{
			get
			{
				return (fw.WdRevisionType)m_obj.Type;
			}
		}

		#endregion

		/// <summary>
		/// Registry of live revision wrappers.
		/// </summary>
		private static WrapperDictionary<Revision> s_Instances = new WrapperDictionary<Revision>();
	}
}
