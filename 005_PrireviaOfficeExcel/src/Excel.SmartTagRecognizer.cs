/*
 * Wraps one Excel interop smart tag recognizer so that callers work through the framework
 * interface instead of the raw interop type. Create is the only way in. It looks up a per-class
 * static cache under a key built from the COM object, and it builds a new wrapper only when the
 * lookup misses. The constructor registers each new wrapper in that cache and the finalizer
 * unregisters it. Every member forwards to the held interop object and wraps or casts the result
 * wherever the framework type differs.
 */
using System.Collections.Generic;

using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class SmartTagRecognizer : IWrapperObject, Prirevia.Office.Framework.Excel.SmartTagRecognizer
	{
		#region Static factory methods
		/// <summary>
		/// A null argument returns null without touching the cache. Otherwise the wrapper that Find
		/// returns for the key is reused, and a new one is built only when Find returns null.
		/// </summary>
		public static SmartTagRecognizer Create(Microsoft.Office.Interop.Excel.SmartTagRecognizer obj)                                  
		{
			SmartTagRecognizer result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new SmartTagRecognizer(obj, k);
				}
			}

			return result;
		}

		public static SmartTagRecognizer Create(object obj)
		{
			// Null also lands in this branch because `is` fails on null. An existing wrapper
			// passes through unchanged, and null or any other object comes back as null.
			if (!(obj is Microsoft.Office.Interop.Excel.SmartTagRecognizer))
			{
				return obj as SmartTagRecognizer;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.SmartTagRecognizer);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private SmartTagRecognizer(Microsoft.Office.Interop.Excel.SmartTagRecognizer obj, WeakKey key)
		{
			// Only Create calls this, after a cache miss, so the key passed in is the same key
			// that was just used for the lookup.
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<SmartTagRecognizer>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~SmartTagRecognizer()
		{
			// Remove the wrapper from the cache
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion
		#region Private data members
		/// <summary>
		/// Static, so one cache is shared by every SmartTagRecognizer wrapper in the process.
		/// </summary>
		private static WrapperDictionary<SmartTagRecognizer> s_Instances = new WrapperDictionary<SmartTagRecognizer>();
		private Microsoft.Office.Interop.Excel.SmartTagRecognizer m_obj;
		private WeakWrapper<SmartTagRecognizer> m_WeakWrapper;
		#endregion

		#region ISmartTagRecognizer Members

		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			// The enum cast converts by underlying numeric value, so the framework XlCreator must
			// keep the interop enum's numbering.
			get { return (Prirevia.Office.Framework.Excel.XlCreator) (m_obj.Creator); }
		}
		public bool Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}
		public string FullName
		{
			get { return m_obj.FullName; }
		}
		public string _Default
		{
			get { return m_obj._Default; }
		}
		public string progID
		{
			get { return m_obj.progID; }
		}
		#endregion
	}
}
