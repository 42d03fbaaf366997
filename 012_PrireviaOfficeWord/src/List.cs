/*
 * Wraps a Word interop List object behind C.List. Methods that take a C.ListTemplate unwrap it
 * through UnderlyingCOMObject before calling COM. Optional arguments stay as ref object and are
 * forwarded by reference. Results convert back by casting to WdContinue, or by wrapping through
 * the ListParagraphs and Range factories. Create reuses a wrapper registered in s_Instances or
 * builds one, and the finalizer unregisters it.
 */
namespace Prirevia.Office.Word
{
    using Microsoft.Office.Interop.Word;

    using global::System;
    using global::System.Collections.Generic;

    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Core;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.Office;
    using Prirevia.Office.Framework.Word;
    using Prirevia.Office.Wrappers;

    using C = Prirevia.Office.Framework.Word;

    public class List : IWrapperObject, C.List
    {
        private Microsoft.Office.Interop.Word.List m_obj;
        private WeakWrapper<List> m_WeakWrapper;
        /// <summary>
        /// Static, so all List wrappers share one registration table.
        /// </summary>
        private static WrapperDictionary<List> s_Instances = new WrapperDictionary<List>();

        public static List Create(Microsoft.Office.Interop.Word.List obj)
        {
            List wrapper = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);

                if (wrapper == null)
                    wrapper = new List(obj, key);
            }

            return wrapper;
        }

        public static List Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.List))
                return obj as List;

            return Create(obj as Microsoft.Office.Interop.Word.List);
        }

        private List(Microsoft.Office.Interop.Word.List obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<List>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~List()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
        }

		public C.Application Application
        {
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public void ApplyListTemplate(C.ListTemplate ListTemplate, ref object ContinuePreviousList, ref object DefaultListBehavior)
        {
			// ListTemplate must not be null, or reading UnderlyingCOMObject throws
			// NullReferenceException. If its underlying object is not an interop ListTemplate, the
			// as cast passes null to COM.
			m_obj.ApplyListTemplate(ListTemplate.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ListTemplate, ref ContinuePreviousList, ref DefaultListBehavior);
		}

		public void ApplyListTemplateOld(C.ListTemplate ListTemplate, ref object ContinuePreviousList)
        {
			// Takes the same ListTemplate precondition as ApplyListTemplate but forwards only
			// ContinuePreviousList.
			m_obj.ApplyListTemplateOld(ListTemplate.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ListTemplate, ref ContinuePreviousList);
		}

		public Prirevia.Office.Framework.Word.WdContinue CanContinuePreviousList(C.ListTemplate ListTemplate)
        {
			// The int-backed COM result is cast by value into the framework WdContinue enum.
			return (Prirevia.Office.Framework.Word.WdContinue)m_obj.CanContinuePreviousList(ListTemplate.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ListTemplate);
		}

		public void ConvertNumbersToText(ref object NumberType)
        {
			// NumberType goes by reference, so a value COM writes back reaches the caller's
			// variable.
			m_obj.ConvertNumbersToText(ref NumberType);
		}

		public int CountNumberedItems(ref object NumberType, ref object Level)
        {
			// Both arguments are passed by reference. The count COM returns is handed back
			// unchanged.
			return m_obj.CountNumberedItems(ref NumberType, ref Level);
		}

		public int Creator
        {
			get { return m_obj.Creator; }
		}

		public C.ListParagraphs ListParagraphs
        {
			// Fully qualified because ListParagraphs and Range are also property names inside this
			// class.
			get { return Prirevia.Office.Word.ListParagraphs.Create(m_obj.ListParagraphs); }
		}

		public object Parent
        {
			get { return m_obj.Parent; }
		}

		public C.Range Range
        {
			get { return Prirevia.Office.Word.Range.Create(m_obj.Range); }
		}

		public void RemoveNumbers(ref object NumberType)
        {
			// Passes NumberType by reference, as ConvertNumbersToText does, and keeps no state in
			// the wrapper.
			m_obj.RemoveNumbers(ref NumberType);
		}

		public bool SingleListTemplate
        {
			get { return m_obj.SingleListTemplate; }
		}

		public string StyleName
        {
			get { return m_obj.StyleName; }
		}

	}
}
