/*
 * Wraps one Word interop SmartTagAction for the framework interface. Most members read or write a
 * value on the COM object directly. Application is wrapped, Type is cast by number to the
 * framework WdSmartTagControlType, and ActiveXControl and Parent are returned raw. Create checks
 * the static s_Instances table for a wrapper of the same COM object before constructing one. The
 * constructor adds the table entry and the finalizer removes it.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using TW = Prirevia.Office.Core;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using T = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class SmartTagAction : IWrapperObject, Prirevia.Office.Framework.Word.SmartTagAction
	{
		private Microsoft.Office.Interop.Word.SmartTagAction m_obj;
		private Wrappers.WeakWrapper<SmartTagAction> m_WeakWrapper;
		static Wrappers.WrapperDictionary<SmartTagAction> s_Instances = new Wrappers.WrapperDictionary<SmartTagAction>();

		#region Constructor
		
		/// <summary>
		/// Returns null for null. Otherwise it reuses the wrapper that s_Instances.Find returns for
		/// the WeakKey, or builds a new one when Find returns null.
		/// </summary>
		public static SmartTagAction Create(  Microsoft.Office.Interop.Word.SmartTagAction obj)
		{
			SmartTagAction wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (wrapper == null)
				{
					wrapper = new SmartTagAction( obj, key);
				}
			}
			return wrapper;
		}
			
		/// <summary>
		/// Lets callers holding an untyped value get a wrapper. Interop objects are wrapped,
		/// existing wrappers pass through unchanged, and other values become null.
		/// </summary>
		public static SmartTagAction Create( object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.SmartTagAction )
			{
				return Create(obj as Microsoft.Office.Interop.Word.SmartTagAction );
			}
			return obj as SmartTagAction;
		}
		
		private SmartTagAction ( Microsoft.Office.Interop.Word.SmartTagAction obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<SmartTagAction>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~SmartTagAction ()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion

		/// <summary>
		/// Returned without wrapping, as the untyped object that Word supplies.
		/// </summary>
		public object ActiveXControl
		{
			get { return m_obj.ActiveXControl; }
		}

        public T.Application Application
        {
            get { return Word.Application.Create(m_obj.Application); }
        }

		public bool CheckboxState
		{
			get { return m_obj.CheckboxState; }
			set { m_obj.CheckboxState = value; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

        public void Execute()
        {
            m_obj.Execute();
        }

		public bool ExpandDocumentFragment
		{
			get { return m_obj.ExpandDocumentFragment; }
			set { m_obj.ExpandDocumentFragment = value; }
		}

		public bool ExpandHelp
		{
			get { return m_obj.ExpandHelp; }
			set { m_obj.ExpandHelp = value; }
		}

		public int ListSelection
		{
			get { return m_obj.ListSelection; }
			set { m_obj.ListSelection = value; }
		}

		public string Name
		{
			get { return m_obj.Name; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public bool PresentInPane
		{
			get { return m_obj.PresentInPane; }
		}

		public int RadioGroupSelection
		{
			get { return m_obj.RadioGroupSelection; }
			set { m_obj.RadioGroupSelection = value; }
		}

		public string TextboxText
		{
			get { return m_obj.TextboxText; }
			set { m_obj.TextboxText = value; }
		}

        /// <summary>
        /// Read-only; the interop value is cast to the framework enum by its number, so the two
        /// enums must match member for member.
        /// </summary>
        public T.WdSmartTagControlType Type
        {
            get { return (T.WdSmartTagControlType)m_obj.Type; }
        }
    }
}
