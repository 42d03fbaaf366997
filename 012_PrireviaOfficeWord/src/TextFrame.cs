/*
 * Wraps a Word interop TextFrame behind the framework interface, using the same WeakKey cache as
 * the other wrappers so repeated Create calls for one COM object share a wrapper. Linked frames
 * are converted in both directions. Next and Previous wrap the COM neighbours on read and unwrap a
 * framework frame through UnderlyingCOMObject on write. ValidLinkTarget unwraps its argument the
 * same way. Ranges and the parent shape come back wrapped through Range.Create and Shape.Create.
 */
using System;
using Microsoft.Office.Core;
using fw = Prirevia.Office.Framework.Word;
using COM = Microsoft.Office.Interop.Word;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
	public class TextFrame : Prirevia.Office.Framework.IWrapperObject, fw.TextFrame
	{
		/// <summary>
		/// Null gives null. A COM object already in s_Instances gets its existing wrapper back, and
		/// any other gets a newly registered one.
		/// </summary>
		public static TextFrame Create(COM.TextFrame obj)
		{
			TextFrame oRet = null;
			if(null != obj)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				oRet = s_Instances.Find(key);
				if( oRet == null )
				{
					oRet = new TextFrame(obj, key);
				}
			}
			return oRet;
		}

		public static TextFrame Create(Object obj)
		{
			return (obj is COM.TextFrame ) ? Create(obj as COM.TextFrame) : obj as TextFrame;
		}

		private static Prirevia.Office.Wrappers.WrapperDictionary<TextFrame> s_Instances = new Wrappers.WrapperDictionary<TextFrame>();
		private TextFrame(COM.TextFrame obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<TextFrame>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~TextFrame()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public Object UnderlyingCOMObject
		{
			get { return m_obj; }
		}


		private COM.TextFrame m_obj;
		private Wrappers.WeakWrapper<TextFrame> m_WeakWrapper;
		public Prirevia.Office.Framework.Word.Application Application
			=> Prirevia.Office.Word.Application.Create(m_obj.Application);

		public int AutoSize { get { return m_obj.AutoSize; } set { m_obj.AutoSize = value; } }

		public void BreakForwardLink()
			=> m_obj.BreakForwardLink();

		public Prirevia.Office.Framework.Word.Range ContainingRange
			=> Range.Create(m_obj.ContainingRange);

		public int Creator
			=> m_obj.Creator;

		public int HasText
			=> m_obj.HasText;

		public Single MarginBottom { get { return m_obj.MarginBottom; } set { m_obj.MarginBottom = value; } }

		public Single MarginLeft { get { return m_obj.MarginLeft; } set { m_obj.MarginLeft = value; } }

		public Single MarginRight { get { return m_obj.MarginRight; } set { m_obj.MarginRight = value; } }

		public Single MarginTop { get { return m_obj.MarginTop; } set { m_obj.MarginTop = value; } }

		/// <summary>
		/// The getter returns null when Word reports no next frame, since Create maps null to null.
		/// The setter needs a non-null value whose UnderlyingCOMObject is an interop TextFrame. A
		/// null value throws NullReferenceException, and any other underlying object makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public Prirevia.Office.Framework.Word.TextFrame Next { get { return Prirevia.Office.Word.TextFrame.Create(m_obj.Next); } set { m_obj.Next = (COM.TextFrame)value.UnderlyingCOMObject; } }

		public Prirevia.Office.Framework.Core.MsoTextOrientation Orientation { get { return (Prirevia.Office.Framework.Core.MsoTextOrientation)m_obj.Orientation; } set { m_obj.Orientation = (Microsoft.Office.Core.MsoTextOrientation)value; } }

		public Boolean Overflowing
			=> m_obj.Overflowing;

		/// <summary>
		/// Unlike the raw Parent of the other wrappers here, this Parent is passed through
		/// Shape.Create before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.Word.Shape Parent
			=> Shape.Create(m_obj.Parent);

		/// <summary>
		/// Same rules as Next: a null COM result reads as null, and the value being set must be
		/// non-null and wrap an interop TextFrame.
		/// </summary>
		public Prirevia.Office.Framework.Word.TextFrame Previous { get { return Prirevia.Office.Word.TextFrame.Create(m_obj.Previous); } set { m_obj.Previous = (COM.TextFrame)value.UnderlyingCOMObject; } }

		public Prirevia.Office.Framework.Word.Range TextRange
			=> Range.Create(m_obj.TextRange);

		/// <summary>
		/// Uses an as cast, so a target whose underlying object is not an interop TextFrame reaches
		/// Word as null instead of throwing here. A null TargetTextFrame throws
		/// NullReferenceException.
		/// </summary>
		public Boolean ValidLinkTarget(Prirevia.Office.Framework.Word.TextFrame TargetTextFrame)
			=> m_obj.ValidLinkTarget(TargetTextFrame.UnderlyingCOMObject as COM.TextFrame);

		public int WordWrap { get { return m_obj.WordWrap; } set { m_obj.WordWrap = value; } }
	}
}
