/*
 * Wraps a Word interop check box and forwards its properties directly to the COM object. Create
 * returns null for null, reuses any wrapper already registered in s_Instances for the same key,
 * and otherwise constructs and registers a new one; the finalizer removes the entry again.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class CheckBox : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.CheckBox
	{
		private Microsoft.Office.Interop.Word.CheckBox m_obj;
		private WeakWrapper<CheckBox> m_WeakWrapper;
		private static WrapperDictionary<CheckBox> s_Instances = new WrapperDictionary<CheckBox>();

		public static CheckBox Create(Microsoft.Office.Interop.Word.CheckBox obj)
		{
			CheckBox inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new CheckBox(obj, key);
				}
			}

			return inst;
		}

		/// <summary>
		/// Passing an existing CheckBox wrapper returns it unchanged; null or any other non-interop
		/// value returns null.
		/// </summary>
		public static CheckBox Create(object obj)
		{
            if (!(obj is Microsoft.Office.Interop.Word.CheckBox))
            {
                return obj as CheckBox;
            }

			return Create(obj as Microsoft.Office.Interop.Word.CheckBox);
		}

		private CheckBox(Microsoft.Office.Interop.Word.CheckBox obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<CheckBox>(key, this);
            s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removing the entry on finalization means the registry stops returning this instance, and
		/// a later Create builds a new wrapper.
		/// </summary>
		~CheckBox()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region ICheckBox Members

		public Prirevia.Office.Framework.Word.Application Application
		{
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public bool AutoSize
		{
			get { return m_obj.AutoSize; }

			set { m_obj.AutoSize = value; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public bool Default
		{
			get { return m_obj.Default; }

			set { m_obj.Default = value; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public float Size
		{
			get { return m_obj.Size; }

			set { m_obj.Size = value; }
		}

		public bool Valid
		{
			get { return m_obj.Valid; }
		}

		public bool Value
		{
			// Reads and writes go straight to Word with no caching in this wrapper.
			get { return m_obj.Value; }

			set { m_obj.Value = value; }
		}
		#endregion
	}

}
