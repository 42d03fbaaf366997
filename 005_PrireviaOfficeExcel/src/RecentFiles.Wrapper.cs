/*
 * Presents Excel's recent-files list through the framework RecentFiles interface, using the same
 * registry-backed Create pattern. Create first looks up a WeakKey in a static WrapperDictionary
 * and builds a new registered wrapper only when none is found. Single entries from Add, the
 * indexer and enumeration each pass through RecentFile.Create, so they share RecentFile's own
 * registry of wrappers. Count, Maximum and Creator forward to the COM list.
 */
using System;
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for RecentFiles.
	/// </summary>
	public class RecentFiles : F.RecentFiles, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.RecentFiles m_obj;
		private WeakWrapper<RecentFiles> m_WeakWrapper;
		/// <summary>
		/// Holds the snapshot list built by the most recent GetEnumerator call.
		/// </summary>
		private System.Collections.Generic.List<RecentFile> m_Enumerable;
		private static WrapperDictionary<RecentFiles> s_Instances = new WrapperDictionary<RecentFiles>();
		public static RecentFiles Create(Excel.RecentFiles obj)
		{
			RecentFiles r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new RecentFiles(obj,key);
				}
			}
			return r;
		}
		public static RecentFiles Create(object obj)
		{
			if (!(obj is Excel.RecentFiles))
			{
				return obj as RecentFiles;
			}
			return Create(obj as Excel.RecentFiles);
		}
		private RecentFiles(Excel.RecentFiles obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<RecentFiles>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~RecentFiles() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
		public F.RecentFile Add(string Name)
		{
			return RecentFile.Create(m_obj.Add(Name));
		}

		public F.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public int Count
		{
			get { return m_obj.Count; }
		}
		public F.XlCreator Creator
		{
			get { return (F.XlCreator)m_obj.Creator; }
		}
		/// <summary>
		/// Each call rebuilds the snapshot by walking the COM collection and wrapping every
		/// element, then enumerates that list. Entries added or deleted in Excel afterwards do not
		/// show up in an enumerator already handed out.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<RecentFile>();
			foreach (Excel.RecentFile obj in m_obj)
			{
				m_Enumerable.Add(RecentFile.Create(obj));
			}
			return m_Enumerable.GetEnumerator();
		}
		public int Maximum
		{
			get { return m_obj.Maximum; }
			set { m_obj.Maximum = value; }
		}

		/// <summary>
		/// The index is passed to the COM collection unchanged, so its range and base are whatever
		/// Excel accepts.
		/// </summary>
		public F.RecentFile this[int Index]
		{
			get { return RecentFile.Create(m_obj[Index]); }
		}

		#endregion
	}

}
