using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;
using System; 
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// A collection of one or more <see cref="fw.Rectangle">Rectangle</see> objects.
	/// </summary>
	public class Rectangles: IWrapperObject, Prirevia.Office.Framework.Word.Rectangles
	{
		/// <summary>
		/// Strong reference to the COM collection.
		/// </summary>
		private Microsoft.Office.Interop.Word.Rectangles m_obj = null;
		private WeakWrapper<Rectangles> m_WeakWrapper = null;
		List<Rectangle> m_Enumerable = null;

		/// <summary>
		/// Returns null for null, and otherwise returns the wrapper already registered for this
		/// collection object or a newly registered one.
		/// </summary>
		public static Rectangles Create(Microsoft.Office.Interop.Word.Rectangles obj)
		{
			Rectangles ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Rectangles(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Interop collections are wrapped, existing wrappers pass through, and other input gives
		/// null.
		/// </summary>
		public static Rectangles Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.Rectangles) ? Create((Microsoft.Office.Interop.Word.Rectangles)obj) : obj as Rectangles;
		}

		private Rectangles(Microsoft.Office.Interop.Word.Rectangles obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Rectangles>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Unregisters this wrapper when it is finalized.
		/// </summary>
		~Rectangles()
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
		/// Returns the number of objects in the collection.
		/// </summary>
		public int Count
		{
			get
			{
				return m_obj.Count;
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
		/// Implements enumerator for For Each functionality
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// A fresh snapshot is built on each call, replacing the field; enumerators handed out
			// earlier keep their own lists.
			m_Enumerable = new List<Rectangle>();
			foreach (Microsoft.Office.Interop.Word.Rectangle item in m_obj)
			{
				// Items are wrapped through the rectangle cache, so repeated enumerations return
				// the same wrapper objects.
				m_Enumerable.Add(Rectangle.Create(item));
			}
			return m_Enumerable.GetEnumerator();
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
		/// Returns an individual object in a collection. Read-only.
		/// </summary>
		/// <param name="Index">The index number of the object. You can use the long index to return an item from the collection by its position in the collection, an integer between 1 and the number of items in the collection.</param>
		public fw.Rectangle this[int Index]
		{
			get
			{
				// The 1-based index is forwarded unchecked to Word.
				return Rectangle.Create(m_obj[Index]);
			}
		}

		#endregion

		/// <summary>
		/// Shared registry for this wrapper type.
		/// </summary>
		private static WrapperDictionary<Rectangles> s_Instances = new WrapperDictionary<Rectangles>();
	}
}
