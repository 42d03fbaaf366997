/*
 * Wraps one Word interop form field behind CogWord.FormField, obtained through the registry-backed
 * Create overloads. Most properties forward directly to COM. The check box, drop-down and text
 * input sub-objects are wrapped through their own Create methods. Next and Previous wrap
 * neighbouring fields through this class's typed Create, so callers can walk the fields one by
 * one.
 */
using CogWord = Prirevia.Office.Framework.Word;
using Cog = Prirevia.Office.Framework;
using COMWord = Microsoft.Office.Interop.Word;
using COMCore = Microsoft.Office.Core;
using Prirevia.Office.Wrappers;
namespace Prirevia.Office.Word
{
	public class FormField : Cog.IWrapperObject, CogWord.FormField
	{
		private static WrapperDictionary<FormField> s_Instances = new WrapperDictionary<FormField>();
		/// <summary>
		/// Null gives null. Otherwise Find is tried first and a new self-registering wrapper is
		/// made only on a miss, so walking the fields twice can return the same wrappers when Find
		/// matches.
		/// </summary>
		public static FormField Create(COMWord.FormField obj)
		{
			FormField wrapper = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				wrapper = s_Instances.Find(key);

				if (wrapper == null)
				{
					wrapper = new FormField(obj, key);
				}
			}
			return wrapper;
		}

		public static FormField Create(object obj)
		{
			if (!(obj is COMWord.FormField))
			{
				return obj as FormField;
			}
			else
			{
				return Create(obj as COMWord.FormField);
			}
		}

		private COMWord.FormField m_obj;
		private WeakWrapper<FormField> m_WeakWrapper;

		private FormField(COMWord.FormField obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<FormField>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~FormField()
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

		public bool CalculateOnExit
		{
			get
			{
				return m_obj.CalculateOnExit;
			}
			set
			{
				m_obj.CalculateOnExit = value;
			}
		}

		public CogWord.CheckBox CheckBox
		{
			get
			{
				// Wrapped through CheckBox.Create on each read, with no check here of the field's
				// Type.
				return Prirevia.Office.Word.CheckBox.Create(m_obj.CheckBox);
			}
		}

		/// <summary>
		/// Copy and Cut act on the COM form field directly; nothing is kept in this wrapper.
		/// </summary>
		public void Copy()
		{
			m_obj.Copy();
		}

		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		public void Cut()
		{
			m_obj.Cut();
		}

		/// <summary>
		/// Deletes the field in Word only; this wrapper stays registered until it is collected.
		/// </summary>
		public void Delete()
		{
			m_obj.Delete();
		}

		public CogWord.DropDown DropDown
		{
			get
			{
				return Prirevia.Office.Word.DropDown.Create(m_obj.DropDown);
			}
		}

		public bool Enabled
		{
			get
			{
				return m_obj.Enabled;
			}
			set
			{
				m_obj.Enabled = value;
			}
		}

		public string EntryMacro
		{
			get
			{
				return m_obj.EntryMacro;
			}
			set
			{
				m_obj.EntryMacro = value;
			}
		}

		public string ExitMacro
		{
			get
			{
				return m_obj.ExitMacro;
			}
			set
			{
				m_obj.ExitMacro = value;
			}
		}

		public string HelpText
		{
			get
			{
				return m_obj.HelpText;
			}
			set
			{
				m_obj.HelpText = value;
			}
		}

		public string Name
		{
			get
			{
				return m_obj.Name;
			}
			set
			{
				m_obj.Name = value;
			}
		}

		public CogWord.FormField Next
		{
			get
			{
				// Resolves to the typed Create because m_obj.Next is an interop FormField; a null
				// from COM comes back as null.
				return Create(m_obj.Next);
			}
		}

		public bool OwnHelp
		{
			get
			{
				return m_obj.OwnHelp;
			}
			set
			{
				m_obj.OwnHelp = value;
			}
		}

		public bool OwnStatus
		{
			get
			{
				return m_obj.OwnStatus;
			}
			set
			{
				m_obj.OwnStatus = value;
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		public CogWord.FormField Previous
		{
			get
			{
				// Mirrors Next, and a null from COM again maps to null.
				return Create(m_obj.Previous);
			}
		}

		public CogWord.Range Range
		{
			get
			{
				return Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}

		public string Result
		{
			get
			{
				return m_obj.Result;
			}
			set
			{
				m_obj.Result = value;
			}
		}

		public void Select()
		{
			m_obj.Select();
		}

		public string StatusText
		{
			get
			{
				return m_obj.StatusText;
			}
			set
			{
				m_obj.StatusText = value;
			}
		}

		public CogWord.TextInput TextInput
		{
			get
			{
				return Prirevia.Office.Word.TextInput.Create(m_obj.TextInput);
			}
		}

		public CogWord.WdFieldType Type
		{
			get
			{
				// Read-only here, and cast to the framework enum by numeric value on each read.
				return (CogWord.WdFieldType)m_obj.Type;
			}
		}
	}
}
