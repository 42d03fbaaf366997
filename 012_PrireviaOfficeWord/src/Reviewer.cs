using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Specifies the reviewer of a particular revision.
	/// </summary>
	public class Reviewer: IWrapperObject, Prirevia.Office.Framework.Word.Reviewer
	{
		/// <summary>
		/// Strong reference to the COM reviewer.
		/// </summary>
		private Microsoft.Office.Interop.Word.Reviewer m_obj = null;
		private WeakWrapper<Reviewer> m_WeakWrapper = null;

		/// <summary>
		/// Returns null for null; otherwise reuses the registered wrapper for this COM object or
		/// creates and registers one.
		/// </summary>
		public static Reviewer Create(Microsoft.Office.Interop.Word.Reviewer obj)
		{
			Reviewer ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Reviewer(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Interop input is wrapped, wrapper input is returned unchanged, and other input gives
		/// null.
		/// </summary>
		public static Reviewer Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.Reviewer) ? Create((Microsoft.Office.Interop.Word.Reviewer)obj) : obj as Reviewer;
		}

		private Reviewer(Microsoft.Office.Interop.Word.Reviewer obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Reviewer>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Unregisters this wrapper on finalization.
		/// </summary>
		~Reviewer()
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
		/// True if the revisions of this reviewer are shown. Read/write.
		/// </summary>
		public bool Visible
		{
			get
			{
				return m_obj.Visible;
			}
			set
			{
				// Written straight to Word on every set; the wrapper keeps no copy of the value.
				m_obj.Visible = value;
			}
		}
		#endregion

		/// <summary>
		/// Shared registry for reviewer wrappers.
		/// </summary>
		private static WrapperDictionary<Reviewer> s_Instances = new WrapperDictionary<Reviewer>();
	}
}
