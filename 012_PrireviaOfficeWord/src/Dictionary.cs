using System;
using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one interop Dictionary, with one cached wrapper per underlying object.
	/// </summary>
	public class Dictionary: Framework.IWrapperObject, Framework.Word.Dictionary
	{
		private Microsoft.Office.Interop.Word.Dictionary m_obj;
		private static Wrappers.WrapperDictionary<Dictionary> s_Instances = new Wrappers.WrapperDictionary<Dictionary>();
		private Wrappers.WeakWrapper<Dictionary> m_WeakWrapper = null;

		public static Dictionary Create(Microsoft.Office.Interop.Word.Dictionary obj)
		{
			Dictionary ret = null;
			// A null interop object yields a null wrapper.
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new Dictionary(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Creates a new instance of this class based on the object passed in
		/// </summary>
		/// <param name="obj">This is expected to be an instance of Microsoft.Office.Interop.Word12.Dictionary.  All other objects will result in a null</param>
		/// <returns>Returns the instance of this class connected to the object, null if it wasn't a valid object</returns>
		public static Dictionary Create(object obj)
		{
			if(!(obj is Microsoft.Office.Interop.Word.Dictionary))
			{
				// An existing Dictionary wrapper is returned unchanged; other types give null.
				return obj as Dictionary;
			}

			return Create(obj as Microsoft.Office.Interop.Word.Dictionary);
		}

		private Dictionary(Microsoft.Office.Interop.Word.Dictionary obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Dictionary>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Drops this wrapper's cache entry after collection, so a later Create wraps the object
		/// anew.
		/// </summary>
		~Dictionary()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the object that we are wrapped around.  This is expected to be an instance of
		/// Microsoft.Office.Interop.Word12.Dictionary  This object should be set when the wrapper class is instantiated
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
		/// Deletes the dictionary file on the disk. To use the Delete method with a document-level custom dictionary, you  must first use the CustomDictionaries method to change the custom dictionary to a  template-level custom dictionary.
		/// </summary>
		public void Delete()
		{
			// After this call the wrapper still holds the interop object and stays in the cache
			// until it is collected.
			m_obj.Delete();
		}

		/// <summary>
		/// LanguageID
		/// </summary>
		public Framework.Word.WdLanguageID LanguageID
		{
			get
			{
				// Numeric enum cast; the Framework language IDs must share values with the interop
				// ones.
				return (Framework.Word.WdLanguageID)m_obj.LanguageID;
			}
			set
			{
				// Passed on by numeric cast with no range check.
				m_obj.LanguageID = (Microsoft.Office.Interop.Word.WdLanguageID)value;
			}
		}

		/// <summary>
		/// LanguageSpecific
		/// </summary>
		public bool LanguageSpecific
		{
			get
			{
				return m_obj.LanguageSpecific;
			}
			set
			{
				m_obj.LanguageSpecific = value;
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get
			{
				return m_obj.Name;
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

		/// <summary>
		/// Path
		/// </summary>
		public string Path
		{
			get
			{
				return m_obj.Path;
			}
		}

		/// <summary>
		/// ReadOnly
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return m_obj.ReadOnly;
			}
		}

		/// <summary>
		/// Type
		/// </summary>
		public Framework.Word.WdDictionaryType Type
		{
			get
			{
				// Numeric enum cast of the dictionary type.
				return (Framework.Word.WdDictionaryType)m_obj.Type;
			}
		}
	}
}
