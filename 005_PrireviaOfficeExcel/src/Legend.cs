/*
 * Wraps an Excel chart Legend behind IF::Legend, with the same registry-backed Create methods and
 * self-registering lifetime as the other wrappers here. Properties forward to the COM object. The
 * Border, Fill, Font, Interior and Application results are each wrapped through that type's
 * Create, and the legend position is cast between the two enum types.
 */
using System;
using System.Collections.Generic;
using IF = Prirevia.Office.Framework.Excel;
using System.Linq.Expressions;
namespace Prirevia.Office.Excel
{ 
	public	class Legend : Prirevia.Office.Framework.IWrapperObject, IF::Legend 
	{ 
		#region Static
		private static Prirevia.Office.Wrappers.WrapperDictionary<Legend> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<Legend>();
		/// <summary>
		/// Null input gives null. Otherwise the registry is searched with a new WeakKey, and a
		/// wrapper is constructed only when nothing is found.
		/// </summary>
		public static Legend Create(Microsoft.Office.Interop.Excel.Legend obj)
		{
			Legend rtn = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				rtn = s_Instances.Find(key);
				if (rtn == null)
					rtn = new Legend(obj, key);
			}
			return rtn;
		}
		/// <summary>
		/// Returns a Legend wrapper unchanged through the 'as' cast, and wraps an interop Legend;
		/// anything else yields null.
		/// </summary>
		public static Legend Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Excel.Legend)
				return Create(obj as Microsoft.Office.Interop.Excel.Legend);
			return obj as Legend;
		}
		#endregion
		private Microsoft.Office.Interop.Excel.Legend m_obj;
        #region IWrapperObject Implementation
        private  Prirevia.Office.Wrappers.WeakWrapper<Legend> m_WeakWrapper;
		private Legend(Microsoft.Office.Interop.Excel.Legend obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Legend>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~Legend ()
		{
			s_Instances.Remove (m_WeakWrapper);
		}
		public object UnderlyingCOMObject 
		{
			get { return m_obj;} 
		}
		#endregion
		#region Legend Members
public Prirevia.Office.Framework.Excel.Application Application
{
get => Excel.Application.Create(m_obj.Application);}
public object AutoScaleFont
{
get => m_obj.AutoScaleFont;
set => m_obj.AutoScaleFont = value;}
public Prirevia.Office.Framework.Excel.Border Border
{
get => Excel.Border.Create(m_obj.Border);}
public object Clear()
{ 
			return m_obj.Clear();
		}
public Prirevia.Office.Framework.Excel.XlCreator Creator
{
get => (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;}
public object Delete()
{ 
			return m_obj.Delete();
		}
public Prirevia.Office.Framework.Excel.ChartFillFormat Fill
{
get => Excel.ChartFillFormat.Create(m_obj.Fill);}
public Prirevia.Office.Framework.Excel.Font Font
{
get => Excel.Font.Create(m_obj.Font);}
public double Height
{
get => m_obj.Height;
set => m_obj.Height = value;}
public Prirevia.Office.Framework.Excel.Interior Interior
{
get => Excel.Interior.Create(m_obj.Interior);}
public double Left
{
get => m_obj.Left;
set => m_obj.Left = value;}
/// <summary>
/// Returns whatever the COM call gives, without wrapping; callers wanting a LegendEntry wrapper can
/// pass it to LegendEntry.Create(object).
/// </summary>
public object LegendEntries(object Index)
{ 
			return m_obj.LegendEntries(Index);
		}
public string Name
{
get => m_obj.Name;}
/// <summary>
/// Both directions cast by underlying number, so the Prirevia XlLegendPosition values must equal
/// the interop ones.
/// </summary>
public Prirevia.Office.Framework.Excel.XlLegendPosition Position
{
get => (Prirevia.Office.Framework.Excel.XlLegendPosition)m_obj.Position;
set => m_obj.Position = (Microsoft.Office.Interop.Excel.XlLegendPosition)value;}
public object Select()
{ 
			return m_obj.Select();
		}
public bool Shadow
{
get => m_obj.Shadow;
set => m_obj.Shadow = value;}
public double Top
{
get => m_obj.Top;
set => m_obj.Top = value;}
public double Width
{
get => m_obj.Width;
set => m_obj.Width = value;}
		#endregion
	}
}
