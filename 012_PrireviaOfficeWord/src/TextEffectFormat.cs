/*
 * Wraps a Word interop TextEffectFormat behind the framework interface. Creation goes through the
 * static s_Instances cache, so a COM object that is already wrapped gets its existing wrapper
 * back. Most members are property pass-throughs. The enum-typed members cast between the framework
 * Core enums and the Office Core enums in both directions, so each value carries over by its
 * number alone.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class TextEffectFormat : Prirevia.Office.Framework.IWrapperObject, fw.TextEffectFormat
	{
		/// <summary>
		/// Null gives null. Otherwise a WeakKey is built from the COM object and looked up. The
		/// private constructor runs only on a miss, and it adds the new wrapper to s_Instances
		/// itself.
		/// </summary>
		public static TextEffectFormat Create(COM.TextEffectFormat obj)
		{
			TextEffectFormat oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new TextEffectFormat(obj, key);
				}
			}
			return oRet;
		}

		/// <summary>
		/// Dispatches on the runtime type. An interop TextEffectFormat is wrapped through the
		/// cache, an existing wrapper passes through unchanged, and any other object or null gives
		/// null.
		/// </summary>
		public static TextEffectFormat Create(Object obj)
		{
			return (obj is COM.TextEffectFormat) ? Create(obj as COM.TextEffectFormat) : obj as TextEffectFormat;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<TextEffectFormat> s_Instances = new Wrappers.WrapperDictionary<TextEffectFormat>();
		/// <summary>
		/// Registration happens here rather than in Create, so every instance the class builds is
		/// in s_Instances from construction on.
		/// </summary>
		private TextEffectFormat(COM.TextEffectFormat obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<TextEffectFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Runs when the garbage collector finalizes the wrapper, and takes this wrapper's weak
		/// entry out of s_Instances.
		/// </summary>
		~TextEffectFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.TextEffectFormat m_obj;
		private Wrappers.WeakWrapper<TextEffectFormat> m_WeakWrapper;
		/// <summary>
		/// The cast reinterprets the numeric value in both directions. A number with no matching
		/// member in the target enum still passes through without any check.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTextEffectAlignment Alignment { get { return (Prirevia.Office.Framework.Core.MsoTextEffectAlignment)m_obj.Alignment; } set { m_obj.Alignment = (Microsoft.Office.Core.MsoTextEffectAlignment)value; } }

		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public Int32 Creator
			=> m_obj.Creator;

		/// <summary>
		/// MsoTriState is mapped by number too, so every tri-state value passes through unchanged
		/// both ways.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState FontBold { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FontBold; } set { m_obj.FontBold = (Microsoft.Office.Core.MsoTriState)value; } }

		public Prirevia.Office.Framework.Core.MsoTriState FontItalic { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FontItalic; } set { m_obj.FontItalic = (Microsoft.Office.Core.MsoTriState)value; } }

		public String FontName { get { return m_obj.FontName; } set { m_obj.FontName = value; } }

		public Single FontSize { get { return m_obj.FontSize; } set { m_obj.FontSize = value; } }

		public Prirevia.Office.Framework.Core.MsoTriState KernedPairs { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.KernedPairs; } set { m_obj.KernedPairs = (Microsoft.Office.Core.MsoTriState)value; } }

		public Prirevia.Office.Framework.Core.MsoTriState NormalizedHeight { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.NormalizedHeight; } set { m_obj.NormalizedHeight = (Microsoft.Office.Core.MsoTriState)value; } }

		public object Parent
			=> m_obj.Parent;

		public Prirevia.Office.Framework.Core.MsoPresetTextEffectShape PresetShape { get { return (Prirevia.Office.Framework.Core.MsoPresetTextEffectShape)m_obj.PresetShape; } set { m_obj.PresetShape = (Microsoft.Office.Core.MsoPresetTextEffectShape)value; } }

		public Prirevia.Office.Framework.Core.MsoPresetTextEffect PresetTextEffect { get { return (Prirevia.Office.Framework.Core.MsoPresetTextEffect)m_obj.PresetTextEffect; } set { m_obj.PresetTextEffect = (Microsoft.Office.Core.MsoPresetTextEffect)value; } }

		public Prirevia.Office.Framework.Core.MsoTriState RotatedChars { get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.RotatedChars; } set { m_obj.RotatedChars = (Microsoft.Office.Core.MsoTriState)value; } }

		public String Text { get { return m_obj.Text; } set { m_obj.Text = value; } }

		/// <summary>
		/// Acts on the COM object directly. This wrapper caches no property values, so later reads
		/// show whatever Word reports after the toggle.
		/// </summary>
		public void ToggleVerticalText()
			=> m_obj.ToggleVerticalText();

		public Single Tracking { get { return m_obj.Tracking; } set { m_obj.Tracking = value; } }
	}
}
