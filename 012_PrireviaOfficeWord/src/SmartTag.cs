/*
 * Wraps a Word interop SmartTag behind the framework SmartTag interface. Each member forwards to
 * the held COM object, and object results such as its Range, actions, properties and XML node are
 * wrapped through their Create factories. Create reuses a wrapper that the static s_Instances
 * table holds for the same COM object and otherwise builds one. The constructor registers each new
 * wrapper and the finalizer unregisters it.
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
	public class SmartTag : IWrapperObject, Prirevia.Office.Framework.Word.SmartTag
	{
		private Microsoft.Office.Interop.Word.SmartTag m_obj;
		private Wrappers.WeakWrapper<SmartTag> m_WeakWrapper;
		static Wrappers.WrapperDictionary<SmartTag> s_Instances = new Wrappers.WrapperDictionary<SmartTag>();

		#region Constructor
		
		/// <summary>
		/// Null in gives null out; a wrapper is constructed only when the lookup by WeakKey finds
		/// none.
		/// </summary>
		public static SmartTag Create(  Microsoft.Office.Interop.Word.SmartTag obj)
		{
			SmartTag wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (wrapper == null)
				{
					wrapper = new SmartTag( obj, key);
				}
			}
			return wrapper;
		}
			
		/// <summary>
		/// Any value that is neither an interop SmartTag nor a SmartTag wrapper gives null.
		/// </summary>
		public static SmartTag Create( object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.SmartTag )
			{
				return Create(obj as Microsoft.Office.Interop.Word.SmartTag );
			}
			return obj as SmartTag;
		}
		
		private SmartTag ( Microsoft.Office.Interop.Word.SmartTag obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<SmartTag>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~SmartTag ()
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

        public T.Application Application
        {
            get { return Word.Application.Create(m_obj.Application); }
        }

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public void Delete()
		{
			m_obj.Delete();
		}

		public string DownloadURL
		{
			get { return m_obj.DownloadURL; }
		}

		public string Name
		{
			get { return m_obj.Name; }
		}

		/// <summary>
		/// The parent is returned as the raw interop object, not wrapped.
		/// </summary>
		public object Parent
		{
			get { return m_obj.Parent; }
		}

        public T.CustomProperties Properties
        {
            get { return CustomProperties.Create(m_obj.Properties); }
        }

        /// <summary>
        /// Written as Word.Range so that the name means the Range wrapper type rather than this
        /// property.
        /// </summary>
        public T.Range Range
        {
            get { return Word.Range.Create(m_obj.Range); }
        }

        public void Select()
        {
            m_obj.Select();
        }

        public T.SmartTagActions SmartTagActions
        {
            get { return Word.SmartTagActions.Create(m_obj.SmartTagActions); }
        }

		public string XML
		{
			get { return m_obj.XML; }
		}

        public T.XMLNode XMLNode
        {
            get { return Word.XMLNode.Create(m_obj.XMLNode); }
        }
    }
}
