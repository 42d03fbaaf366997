/*
 * Adapts one Excel recent-file entry to the framework RecentFile interface. Instances come only
 * from the Create overloads, which look up a static registry of wrappers by a WeakKey on the COM
 * object and construct a new wrapper only when the lookup misses. Construction adds the wrapper to
 * the registry and finalization removes it. Members forward to the COM entry, and results that are
 * themselves Excel objects come back through their own wrapper's Create.
 */
using System;
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for RecentFile.
	/// </summary>
	public class RecentFile : F.RecentFile, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.RecentFile m_obj;
		private WeakWrapper<RecentFile> m_WeakWrapper;
		private static WrapperDictionary<RecentFile> s_Instances = new WrapperDictionary<RecentFile>();
		public static RecentFile Create(Excel.RecentFile obj)
		{
			RecentFile r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new RecentFile(obj,key);
				}
			}
			return r;
		}
		public static RecentFile Create(object obj)
		{
			if (!(obj is Excel.RecentFile))
			{
				return obj as RecentFile;
			}
			return Create(obj as Excel.RecentFile);
		}
		private RecentFile(Excel.RecentFile obj, WeakKey key)
		{
			m_obj = obj;
			// The weak wrapper is kept in a field so the finalizer can remove exactly the entry
			// that was added here.
			m_WeakWrapper = new WeakWrapper<RecentFile>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~RecentFile() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
		public F.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public F.XlCreator Creator
		{
			// Converts by numeric value, so it depends on the framework XlCreator values matching
			// the interop ones.
			get { return (F.XlCreator)m_obj.Creator; }
		}
		public void Delete()
		{
			m_obj.Delete();
		}
		public int Index
		{
			get { return m_obj.Index; }
		}
		public string Name
		{
			get { return m_obj.Name; }
		}

		/// <summary>
		/// Returns the workbook opened by the COM entry, wrapped through Workbook.Create rather
		/// than as the raw interop object.
		/// </summary>
		public F.Workbook Open()
		{
			return Workbook.Create(m_obj.Open());
		}

		public string Path
		{
			get { return m_obj.Path; }
		}

		#endregion
	}

}
