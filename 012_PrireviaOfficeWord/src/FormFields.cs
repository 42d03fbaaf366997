/*
 * Wraps a Word interop form field collection behind CogWord.FormFields. Add, get_Item and
 * enumeration hand out FormField wrappers, and instances are obtained through the registry-backed
 * Create overloads.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using System.Collections;
using System.Collections.Generic;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class FormFields : Cog.IWrapperObject, CogWord.FormFields
	{
		private static WrapperDictionary<FormFields> s_Instances = new WrapperDictionary<FormFields>();
		public static FormFields Create(COMWord.FormFields obj)
		{
			FormFields wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new FormFields(obj, key);
				}
			}
			return wrapper;
		}

		public static FormFields Create(object obj)
		{
			if (!(obj is COMWord.FormFields))
			{
				return obj as FormFields;
			}
			else
			{
				return Create(obj as COMWord.FormFields);
			}
		}

		private COMWord.FormFields m_obj;
		private WeakWrapper<FormFields> m_WeakWrapper;
		
		private FormFields(COMWord.FormFields obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<FormFields>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~FormFields()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		/// <summary>
		/// Range is unwrapped by an as-cast, so a wrapper holding something else sends null to COM,
		/// and a null Range throws NullReferenceException first; Type is cast to the interop enum
		/// by value.
		/// </summary>
		public CogWord.FormField Add(CogWord.Range Range, CogWord.WdFieldType Type)
		{
			return Prirevia.Office.Word.FormField.Create(m_obj.Add(Range.UnderlyingCOMObject as COMWord.Range, (COMWord.WdFieldType)Type));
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
		/// Holds the list built by the latest GetEnumerator call and is replaced on each call.
		/// </summary>
		private List<FormField> m_Enumerable;
		/// <summary>
		/// Index is passed by ref straight to the COM Item call, so any key type COM accepts works
		/// here; the result is wrapped through FormField.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.FormField get_Item(ref object Index)
		{
			return FormField.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Wraps every COM field into a new list before returning its enumerator, so the loop sees
		/// a snapshot taken at the call rather than the live collection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<FormField>();
			foreach (COMWord.FormField foo in m_obj)
			{
				m_Enumerable.Add(FormField.Create(foo));
			}
			return m_Enumerable.GetEnumerator();
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public bool Shaded
		{
			get
			{
				return m_obj.Shaded;
			}
			set
			{
				m_obj.Shaded = value;
			}
		}
	}
}
