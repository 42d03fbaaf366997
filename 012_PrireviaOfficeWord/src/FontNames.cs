/*
 * Wraps a Word interop FontNames collection behind CogWord.FontNames using the same
 * registry-backed Create pattern as the other wrappers in this namespace; the count, the indexer
 * and enumeration forward straight to the COM collection.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using System.Collections;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class FontNames : Cog.IWrapperObject, CogWord.FontNames
	{
		private static WrapperDictionary<FontNames> s_Instances = new WrapperDictionary<FontNames>();
		public static FontNames Create(COMWord.FontNames obj)
		{
			FontNames wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new FontNames(obj, key);
				}
			}
			return wrapper;
		}

		public static FontNames Create(object obj)
		{
			if (!(obj is COMWord.FontNames))
			{
				return obj as FontNames;
			}
			else
			{
				return Create(obj as COMWord.FontNames);
			}
		}

		private COMWord.FontNames m_obj;
		private WeakWrapper<FontNames> m_WeakWrapper;
		
		private FontNames(COMWord.FontNames obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<FontNames>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~FontNames()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		public CogWord.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Returns the COM collection's own enumerator, so items arrive unwrapped, as the interop
		/// object yields them, unlike the wrapper-building enumerators of Footnotes and FormFields.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return m_obj.GetEnumerator();
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// The index passes unchanged to COM, which decides its base and valid range; the string
		/// comes back as is.
		/// </summary>
		public string this[int Index]
		{
			get
			{
				return m_obj[Index];
			}
		}
	}
}
