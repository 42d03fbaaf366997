/*
 * Wraps an Excel interop sound note behind the framework interface. Create returns the wrapper
 * cached under the COM object's key, or builds one whose constructor adds it to the static cache;
 * the finalizer removes it again. The action methods forward to the interop object and return its
 * result untouched, while Application is wrapped and Creator is converted by numeric enum cast.
 */
using System.Collections.Generic;

using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class SoundNote : IWrapperObject, Prirevia.Office.Framework.Excel.SoundNote
	{
		#region Static factory methods
		/// <summary>
		/// Returns null for null input. A new wrapper is created only when Find returns nothing for
		/// the key.
		/// </summary>
		public static SoundNote Create(Microsoft.Office.Interop.Excel.SoundNote obj)                                  
		{
			SoundNote result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new SoundNote(obj, k);
				}
			}

			return result;
		}

		public static SoundNote Create(object obj)
		{
			// Null or non-interop input falls through to `as`, giving back an existing wrapper or
			// null.
			if (!(obj is Microsoft.Office.Interop.Excel.SoundNote))
			{
				return obj as SoundNote;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.SoundNote);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private SoundNote(Microsoft.Office.Interop.Excel.SoundNote obj, WeakKey key)
		{
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<SoundNote>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Runs only when the garbage collector finalizes this wrapper, so the cache entry remains
		/// until then.
		/// </summary>
		~SoundNote()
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
		private static WrapperDictionary<SoundNote> s_Instances = new WrapperDictionary<SoundNote>();
		private Microsoft.Office.Interop.Excel.SoundNote m_obj;
		private WeakWrapper<SoundNote> m_WeakWrapper;
		#endregion

		#region ISoundNote Members

		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator) (m_obj.Creator); }
		}
		/// <summary>
		/// Delete, Import, Play and Record all return whatever the interop call returns, as an
		/// untyped object with no conversion or wrapping.
		/// </summary>
		public object Delete()
		{
			return m_obj.Delete();
		}
		public object Import(string Filename)
		{
			// The file name is passed through unchecked, so any validation is left to the interop
			// call.
			return m_obj.Import(Filename);
		}
		public object Play()
		{
			return m_obj.Play();
		}
		public object Record()
		{
			return m_obj.Record();
		}
		#endregion
	}
}
