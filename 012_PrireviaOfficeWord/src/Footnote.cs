/*
 * Wraps one Word interop footnote behind CogWord.Footnote, obtained through the registry-backed
 * Create overloads; its two range properties go through Range.Create, and Delete forwards to COM.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class Footnote : Cog.IWrapperObject, CogWord.Footnote
	{
		private static WrapperDictionary<Footnote> s_Instances = new WrapperDictionary<Footnote>();
		public static Footnote Create(COMWord.Footnote obj)
		{
			Footnote wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new Footnote(obj, key);
				}
			}
			return wrapper;
		}

		/// <summary>
		/// Returns an existing Footnote wrapper unchanged, null for any other non-footnote value,
		/// and routes a COM footnote to the typed overload.
		/// </summary>
		public static Footnote Create(object obj)
		{
			if (!(obj is COMWord.Footnote))
			{
				return obj as Footnote;
			}
			else
			{
				return Create(obj as COMWord.Footnote);
			}
		}

		private COMWord.Footnote m_obj;
		private WeakWrapper<Footnote> m_WeakWrapper;

		private Footnote(COMWord.Footnote obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Footnote>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Footnote()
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

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Removes the footnote in Word only; this wrapper stays registered until it is collected.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		public int Index
		{
			get
			{
				return m_obj.Index;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Range and Reference both wrap interop ranges through Range.Create on every read instead
		/// of caching them.
		/// </summary>
		public CogWord.Range Range
		{
			get
			{
				return Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}

		public CogWord.Range Reference
		{
			get
			{
				return Prirevia.Office.Word.Range.Create(m_obj.Reference);
			}
		}
	}
}
