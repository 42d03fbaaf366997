using System;
using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps the interop Dictionaries collection, with one cached wrapper per underlying object.
	/// </summary>
	public class Dictionaries: Framework.IWrapperObject, Framework.Word.Dictionaries
	{
		private Microsoft.Office.Interop.Word.Dictionaries m_obj;
		private static Wrappers.WrapperDictionary<Dictionaries> s_Instances = new Wrappers.WrapperDictionary<Dictionaries>();
		private Wrappers.WeakWrapper<Dictionaries> m_WeakWrapper = null;
		/// <summary>
		/// Keeps the latest enumeration snapshot alive until the next enumeration.
		/// </summary>
		private global::System.Collections.Generic.List<Dictionary> m_Enumerable;

		public static Dictionaries Create(Microsoft.Office.Interop.Word.Dictionaries obj)
		{
			Dictionaries ret = null;
			// A null interop object yields a null wrapper.
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new Dictionaries(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Creates a new instance of this class based on the object passed in
		/// </summary>
		/// <param name="obj">This is expected to be an instance of Microsoft.Office.Interop.Word12.Dictionaries.  All other objects will result in a null</param>
		/// <returns>Returns the instance of this class connected to the object, null if it wasn't a valid object</returns>
		public static Dictionaries Create(object obj)
		{
			if(!(obj is Microsoft.Office.Interop.Word.Dictionaries))
			{
				// An existing Dictionaries wrapper is returned unchanged; other types give null.
				return obj as Dictionaries;
			}

			return Create(obj as Microsoft.Office.Interop.Word.Dictionaries);
		}

		private Dictionaries(Microsoft.Office.Interop.Word.Dictionaries obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Dictionaries>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the collected wrapper's weak entry from the cache.
		/// </summary>
		~Dictionaries()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the object that we are wrapped around.  This is expected to be an instance of
		/// Microsoft.Office.Interop.Word12.Dictionaries  This object should be set when the wrapper class is instantiated
		/// </summary>
		public object UnderlyingCOMObject
		{ 
			get { return m_obj; }
		}
		/// <summary>
		/// Returns or sets the active custom dictionary.
		/// </summary>
		public Framework.Word.Dictionary ActiveCustomDictionary
		{
			get
			{
				return Word.Dictionary.Create(m_obj.ActiveCustomDictionary);
			}
			set
			{
				// The value must be non-null, and its UnderlyingCOMObject must be an interop
				// Dictionary; otherwise the cast or the dereference throws.
				m_obj.ActiveCustomDictionary = (Microsoft.Office.Interop.Word.Dictionary)(value.UnderlyingCOMObject);
			}
		}

		/// <summary>
		/// Adds a dictionary from the specified file to the collection for the current language.
		/// </summary>
		///
		/// <param name="FileName">Required String. 		The name of the custom dictionary to be added.
		/// </param>
		public Framework.Word.Dictionary Add(string FileName)
		{
			// The dictionary returned by the interop call is wrapped through Dictionary's cache.
			return Word.Dictionary.Create(m_obj.Add(FileName));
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
		/// Removes all words from all open dictionaries.
		/// </summary>
		public void ClearAll()
		{
			m_obj.ClearAll();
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

		public Prirevia.Office.Framework.Word.Dictionary get_Item(ref object Index)
		{
			return Dictionary.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Standard enumerator for enumerating the dictionaries
		/// </summary>
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// A snapshot of the collection at call time; later adds and removes are not seen.
			global::System.Collections.Generic.List<Dictionary> ret = new global::System.Collections.Generic.List<Dictionary>();
			foreach( Microsoft.Office.Interop.Word.Dictionary obj in m_obj )
			{
				// Reuses any cached wrapper for each dictionary.
				ret.Add(Dictionary.Create(obj));
			}

			m_Enumerable = ret;

			return m_Enumerable.GetEnumerator();
		}

		/// <summary>
		/// Returns the maximum number of user dictionaries simultaneously available to Word.
		/// </summary>
		public int Maximum
		{
			get
			{
				return m_obj.Maximum;
			}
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
	}
}
