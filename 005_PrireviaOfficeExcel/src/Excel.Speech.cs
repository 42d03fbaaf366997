/*
 * Wraps Excel's interop speech object behind the framework interface. Create reuses the cached
 * wrapper for the COM object's key or builds and registers a new one, and the finalizer
 * unregisters it. The members forward to the interop object, converting Direction between the two
 * enum types in both directions.
 */
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class Speech : IWrapperObject, Prirevia.Office.Framework.Excel.Speech
	{
		#region Static factory methods
		/// <summary>
		/// Null yields null, and a new wrapper is built only when the cache lookup for the key
		/// returns null.
		/// </summary>
		public static Speech Create(Microsoft.Office.Interop.Excel.Speech obj)                                  
		{
			Speech result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new Speech(obj, k);
				}
			}

			return result;
		}

		public static Speech Create(object obj)
		{
			// Non-interop input, including null, is returned through `as`: an existing Speech
			// wrapper or null.
			if (!(obj is Microsoft.Office.Interop.Excel.Speech))
			{
				return obj as Speech;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.Speech);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private Speech(Microsoft.Office.Interop.Excel.Speech obj, WeakKey key)
		{
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<Speech>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~Speech()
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
		private static WrapperDictionary<Speech> s_Instances = new WrapperDictionary<Speech>();
		private Microsoft.Office.Interop.Excel.Speech m_obj;
		private WeakWrapper<Speech> m_WeakWrapper;
		#endregion

		#region ISpeech Members

		public Prirevia.Office.Framework.Excel.XlSpeakDirection Direction
		{
			// Both the getter and the setter cast by numeric value, so the framework
			// XlSpeakDirection must match the interop enum's numbering.
			get { return (Prirevia.Office.Framework.Excel.XlSpeakDirection) (m_obj.Direction); }
			set { m_obj.Direction = (XlSpeakDirection)(value); }
		}
		public void Speak(string Text, object SpeakAsync, object SpeakXML, object Purge)
		{
			// The optional object arguments are forwarded exactly as given, with no defaults
			// applied in this wrapper.
			m_obj.Speak(Text, SpeakAsync, SpeakXML, Purge);
		}
		public bool SpeakCellOnEnter
		{
			get { return m_obj.SpeakCellOnEnter; }
			set { m_obj.SpeakCellOnEnter = value; }
		}
		#endregion
	}
}
