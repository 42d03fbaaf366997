/*
 * Wraps one Excel LegendEntry behind IF::LegendEntry, created only through the registry-backed
 * Create methods that reuse a wrapper the WeakKey lookup finds. Members forward to the COM object.
 * Font, LegendKey and Application come back wrapped, and the position and size properties are
 * get-only here.
 */
using System;
using System.Collections.Generic;
using IF = Prirevia.Office.Framework.Excel;
using System.Linq.Expressions;
namespace Prirevia.Office.Excel
{ 
	public	class LegendEntry : Prirevia.Office.Framework.IWrapperObject, IF::LegendEntry 
	{ 
		#region Static
		private static Prirevia.Office.Wrappers.WrapperDictionary<LegendEntry> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<LegendEntry>();
		/// <summary>
		/// Returns null for null input; otherwise it constructs and registers a wrapper only when
		/// Find returns null.
		/// </summary>
		public static LegendEntry Create(Microsoft.Office.Interop.Excel.LegendEntry obj)
		{
			LegendEntry rtn = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				rtn = s_Instances.Find(key);
				if (rtn == null)
					rtn = new LegendEntry(obj, key);
			}
			return rtn;
		}
		/// <summary>
		/// Accepts an interop entry or an existing wrapper; any other object or null gives null.
		/// </summary>
		public static LegendEntry Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Excel.LegendEntry)
				return Create(obj as Microsoft.Office.Interop.Excel.LegendEntry);
			return obj as LegendEntry;
		}
		#endregion
		private Microsoft.Office.Interop.Excel.LegendEntry m_obj;
        #region IWrapperObject Implementation
        private  Prirevia.Office.Wrappers.WeakWrapper<LegendEntry> m_WeakWrapper;
		private LegendEntry(Microsoft.Office.Interop.Excel.LegendEntry obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<LegendEntry>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~LegendEntry ()
		{
			s_Instances.Remove (m_WeakWrapper);
		}
		public object UnderlyingCOMObject 
		{
			get { return m_obj;} 
		}
		#endregion
		#region LegendEntry Members
public Prirevia.Office.Framework.Excel.Application Application
{
get => Excel.Application.Create(m_obj.Application);}
public object AutoScaleFont
{
get => m_obj.AutoScaleFont;
set => m_obj.AutoScaleFont = value;}
public Prirevia.Office.Framework.Excel.XlCreator Creator
{
get => (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;}
public object Delete()
{ 
			return m_obj.Delete();
		}
public Prirevia.Office.Framework.Excel.Font Font
{
get => Excel.Font.Create(m_obj.Font);}
/// <summary>
/// Height, Left, Top and Width have only getters on this wrapper, so an entry's geometry can be
/// read but not set through it.
/// </summary>
public double Height
{
get => m_obj.Height;}
public int Index
{
get => m_obj.Index;}
public double Left
{
get => m_obj.Left;}
/// <summary>
/// Wrapped through LegendKey.Create, so repeated reads go through that type's registry lookup.
/// </summary>
public Prirevia.Office.Framework.Excel.LegendKey LegendKey
{
get => Excel.LegendKey.Create(m_obj.LegendKey);}
public object Select()
{ 
			return m_obj.Select();
		}
public double Top
{
get => m_obj.Top;}
public double Width
{
get => m_obj.Width;}
		#endregion
	}
}
