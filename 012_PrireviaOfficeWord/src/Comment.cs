/*
 * Wraps a Word interop comment, exposing its ranges as Range wrappers and its author details as
 * plain values. Wrapper identity is kept per COM object through s_Instances; entries are
 * registered in the constructor and removed in the finalizer.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class Comment : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Comment
	{
		private Microsoft.Office.Interop.Word.Comment m_obj;
		private WeakWrapper<Comment> m_WeakWrapper;
		private static WrapperDictionary<Comment> s_Instances = new WrapperDictionary<Comment>();

		public static Comment Create(Microsoft.Office.Interop.Word.Comment obj)
		{
			Comment inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new Comment(obj, key);
				}
			}

			return inst;
		}

		/// <summary>
		/// Returns an existing Comment wrapper unchanged, and null for anything that is neither
		/// that nor an interop Comment.
		/// </summary>
		public static Comment Create(object obj)
		{
            if (!(obj is Microsoft.Office.Interop.Word.Comment))
            {
                return obj as Comment;
            }

			return Create(obj as Microsoft.Office.Interop.Word.Comment);
		}

		private Comment(Microsoft.Office.Interop.Word.Comment obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Comment>(key, this);
            s_Instances.Add(m_WeakWrapper);
		}

		~Comment()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region IComment Members

		public Prirevia.Office.Framework.Word.Application Application
		{
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public string Author
		{
			get { return m_obj.Author; }

			set { m_obj.Author = value; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public global::System.DateTime Date
		{
			// The DateTime comes straight from the interop property, and no conversion happens
			// here.
			get { return m_obj.Date; }
		}

		public void Delete()
		{
			// Deleting in Word leaves this wrapper and its registry entry in place; both go only
			// when the wrapper is finalized.
			m_obj.Delete();
		}

		public void Edit()
		{
			m_obj.Edit();
		}

		public int Index
		{
			get { return m_obj.Index; }
		}

		public string Initial
		{
			get { return m_obj.Initial; }

			set { m_obj.Initial = value; }
		}

		public bool IsInk
		{
			get { return m_obj.IsInk; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public Prirevia.Office.Framework.Word.Range Range
		{
			// Range, Reference and Scope each wrap their interop Range through Range.Create, so a
			// null from Word yields null.
			get { return Prirevia.Office.Word.Range.Create(m_obj.Range); }
		}

		public Prirevia.Office.Framework.Word.Range Reference
		{
			get { return Prirevia.Office.Word.Range.Create(m_obj.Reference); }
		}

		public Prirevia.Office.Framework.Word.Range Scope
		{
			get { return Prirevia.Office.Word.Range.Create(m_obj.Scope); }
		}

		public bool ShowTip
		{
			get { return m_obj.ShowTip; }

			set { m_obj.ShowTip = value; }
		}
		#endregion
	}

}
