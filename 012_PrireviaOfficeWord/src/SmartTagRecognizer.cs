/*
 * Wraps a Word interop SmartTagRecognizer. String and flag reads pass straight through, Enabled
 * can be both read and written, and Application is the only wrapped result. Create hands back a
 * wrapper that s_Instances holds for the same COM object, or builds and registers a new one; the
 * finalizer removes the entry.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using TW = Prirevia.Office.Core;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using T = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	public class SmartTagRecognizer : IWrapperObject, Prirevia.Office.Framework.Word.SmartTagRecognizer
	{
		private Microsoft.Office.Interop.Word.SmartTagRecognizer m_obj;
		private Wrappers.WeakWrapper<SmartTagRecognizer> m_WeakWrapper;
		static Wrappers.WrapperDictionary<SmartTagRecognizer> s_Instances = new Wrappers.WrapperDictionary<SmartTagRecognizer>();

		#region Constructor
		
		/// <summary>
		/// Returns null when obj is null. The constructor, reached only from here, adds the new
		/// wrapper to s_Instances.
		/// </summary>
		public static SmartTagRecognizer Create(  Microsoft.Office.Interop.Word.SmartTagRecognizer obj)
		{
			SmartTagRecognizer wrapper = null;
			if (obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				wrapper = s_Instances.Find(key);
				if (wrapper == null)
				{
					wrapper = new SmartTagRecognizer( obj, key);
				}
			}
			return wrapper;
		}
			
		/// <summary>
		/// Accepts an interop recognizer or an existing wrapper; any other value gives null.
		/// </summary>
		public static SmartTagRecognizer Create( object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.SmartTagRecognizer )
			{
				return Create(obj as Microsoft.Office.Interop.Word.SmartTagRecognizer );
			}
			return obj as SmartTagRecognizer;
		}
		
		private SmartTagRecognizer ( Microsoft.Office.Interop.Word.SmartTagRecognizer obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<SmartTagRecognizer>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~SmartTagRecognizer ()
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

		public string Caption
		{
			get { return m_obj.Caption; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		/// <summary>
		/// The only settable member; a new value is written straight to the COM object.
		/// </summary>
		public bool Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}

		public string FullName
		{
			get { return m_obj.FullName; }
		}

		/// <summary>
		/// Returned as the raw interop object, not wrapped.
		/// </summary>
		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public string ProgID
		{
			get { return m_obj.ProgID; }
		}
	}
}
