/*
 * Wraps a Word interop TextInput form field behind the framework interface, following the static
 * WeakKey cache pattern so one COM object maps to one reused wrapper. Members forward to m_obj.
 * Type and Format are read-only here, so changing them goes through EditType. EditType converts
 * the framework field-type enum by number and forwards its three optional arguments by reference.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class TextInput : Prirevia.Office.Framework.IWrapperObject, fw.TextInput
	{
		/// <summary>
		/// Null gives null. A cache hit returns the existing wrapper, and a miss constructs and
		/// registers a new one.
		/// </summary>
		public static TextInput Create(COM.TextInput obj)
		{
			TextInput oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new TextInput(obj, key);
				}
			}
			return oRet;
		}

		public static TextInput Create(Object obj)
		{
			return (obj is COM.TextInput) ? Create(obj as COM.TextInput) : obj as TextInput;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<TextInput> s_Instances = new Wrappers.WrapperDictionary<TextInput>();
		private TextInput(COM.TextInput obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<TextInput>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~TextInput()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.TextInput m_obj;
		private Wrappers.WeakWrapper<TextInput> m_WeakWrapper;
		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public void Clear()
			=> m_obj.Clear();

		public Int32 Creator
			=> m_obj.Creator;

		public String Default { get { return m_obj.Default; } set { m_obj.Default = value; } }

		/// <summary>
		/// The enum is cast by its numeric value. The three ref arguments go to the COM call by
		/// reference rather than as copies of the caller's variables.
		/// </summary>
		public void EditType(Prirevia.Office.Framework.Word.WdTextFormFieldType Type, ref Object Default, ref Object Format, ref Object Enabled)
			=> m_obj.EditType((Microsoft.Office.Interop.Word.WdTextFormFieldType)Type, ref Default, ref Format, ref Enabled);

		public String Format
			=> m_obj.Format;

		public object Parent
			=> m_obj.Parent;

		public Prirevia.Office.Framework.Word.WdTextFormFieldType Type
			=> (Prirevia.Office.Framework.Word.WdTextFormFieldType)m_obj.Type;

		public Boolean Valid
			=> m_obj.Valid;

		public Int32 Width { get { return m_obj.Width; } set { m_obj.Width = value; } }
	}
}
