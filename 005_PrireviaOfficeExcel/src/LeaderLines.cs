/*
 * Wraps an Excel interop LeaderLines object behind IF::LeaderLines. It uses a registry-backed
 * Create that reuses a registered wrapper when the WeakKey lookup finds one, and otherwise
 * constructs one that registers itself until its finalizer runs. Members forward to the COM
 * object, and Border and Application are wrapped through their own Create methods.
 */
using System.Collections.Generic;
using IF = Prirevia.Office.Framework.Excel;
using System.Linq.Expressions;
namespace Prirevia.Office.Excel
{ 
	public	class LeaderLines : Prirevia.Office.Framework.IWrapperObject, IF::LeaderLines 
	{ 
		#region Static
		private static Prirevia.Office.Wrappers.WrapperDictionary<LeaderLines> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<LeaderLines>();
		/// <summary>
		/// Returns null for null input. Otherwise the constructor runs only when Find returns null
		/// for the new key.
		/// </summary>
		public static LeaderLines Create(Microsoft.Office.Interop.Excel.LeaderLines obj)
		{
			LeaderLines rtn = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				rtn = s_Instances.Find(key);
				if (rtn == null)
					rtn = new LeaderLines(obj, key);
			}
			return rtn;
		}
		/// <summary>
		/// Passes interop objects to the typed overload and returns existing wrappers unchanged;
		/// other input gives null.
		/// </summary>
		public static LeaderLines Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Excel.LeaderLines)
				return Create(obj as Microsoft.Office.Interop.Excel.LeaderLines);
			return obj as LeaderLines;
		}
		#endregion
		private Microsoft.Office.Interop.Excel.LeaderLines m_obj;
        #region IWrapperObject Implementation
        private  Prirevia.Office.Wrappers.WeakWrapper<LeaderLines> m_WeakWrapper;
		private LeaderLines(Microsoft.Office.Interop.Excel.LeaderLines obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<LeaderLines>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~LeaderLines ()
		{
			s_Instances.Remove (m_WeakWrapper);
		}
		public object UnderlyingCOMObject 
		{
			get { return m_obj;} 
		}
		#endregion
		#region LeaderLines Members
public Prirevia.Office.Framework.Excel.Application Application
{
get => Excel.Application.Create(m_obj.Application);}
/// <summary>
/// The Border comes back through Border.Create, so callers get that type's wrapper rather than the
/// COM border.
/// </summary>
public Prirevia.Office.Framework.Excel.Border Border
{
get => Excel.Border.Create(m_obj.Border);}
public Prirevia.Office.Framework.Excel.XlCreator Creator
{
get => (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;}
public void Delete()
{ 
			m_obj.Delete();
		}
public void Select()
{ 
			m_obj.Select();
		}
		#endregion
	}
}
