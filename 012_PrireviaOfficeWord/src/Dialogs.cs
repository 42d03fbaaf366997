using System;
using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps the interop Dialogs collection, with one cached wrapper per underlying object.
	/// </summary>
	public class Dialogs: Framework.IWrapperObject, Framework.Word.Dialogs
	{
		private Microsoft.Office.Interop.Word.Dialogs m_obj;
		private static Wrappers.WrapperDictionary<Dialogs> s_Instances = new Wrappers.WrapperDictionary<Dialogs>();
		private Wrappers.WeakWrapper<Dialogs> m_WeakWrapper = null;
		/// <summary>
		/// The last enumeration snapshot stays referenced here until the next GetEnumerator call.
		/// </summary>
		private global::System.Collections.Generic.List<Dialog> m_Enumerable;

		public static Dialogs Create(Microsoft.Office.Interop.Word.Dialogs obj)
		{
			Dialogs ret = null;
			// A null interop object yields a null wrapper.
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new Dialogs(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Creates a new instance of this class based on the object passed in
		/// </summary>
		/// <param name="obj">This is expected to be an instance of Microsoft.Office.Interop.Word12.Dialogs.  All other objects will result in a null</param>
		/// <returns>Returns the instance of this class connected to the object, null if it wasn't a valid object</returns>
		public static Dialogs Create(object obj)
		{
			if(!(obj is Microsoft.Office.Interop.Word.Dialogs))
			{
				// An existing Dialogs wrapper is returned unchanged; anything else gives null.
				return obj as Dialogs;
			}

			return Create(obj as Microsoft.Office.Interop.Word.Dialogs);
		}

		private Dialogs(Microsoft.Office.Interop.Word.Dialogs obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Dialogs>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Clears this wrapper's cache entry after collection.
		/// </summary>
		~Dialogs()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the object that we are wrapped around.  This is expected to be an instance of
		/// Microsoft.Office.Interop.Word12.Dialogs  This object should be set when the wrapper class is instantiated
		/// </summary>
		public object UnderlyingCOMObject
		{ 
			get { return m_obj; }
		}
		/// <summary>
		/// Returns an Application object that represents the creator of the specified object.
		/// </summary>
		public Framework.Word.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns the number of objects in the specified collection.
		/// </summary>
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		/// <summary>
		/// Creator
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Standard enumerator for enumerating the dialogs
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// Wraps every dialog before returning, so enumeration cost is paid in full on this
			// call.
			global::System.Collections.Generic.List<Dialog> ret = new global::System.Collections.Generic.List<Dialog>();
			foreach( Microsoft.Office.Interop.Word.Dialog obj in m_obj )
			{
				// Dialogs already wrapped elsewhere keep their existing wrapper through the cache.
				ret.Add(Dialog.Create(obj));
			}

			m_Enumerable = ret;

			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returns an object that represents the parent of the specified object.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns a Dialog object that represents the indicated Word built-in dialog box.
		/// </summary>
		///
		/// <param name="Index">Long. 		Can be any Word Basic dialog box command (from the Commands collection) that behaves like a dialog box.
		/// </param>
		///
		/// <returns>Dialog</returns>
		public Framework.Word.Dialog this[Framework.Word.WdWordDialog Index]
		{
			get
			{
				// The index is converted by numeric cast. The result is wrapped through Dialog's
				// cache, so the same dialog returns the same wrapper while it is alive.
				return Dialog.Create(m_obj[(Microsoft.Office.Interop.Word.WdWordDialog)Index]);
			}
		}
	}
}
