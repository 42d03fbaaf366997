/*
 * Wraps an Excel LegendKey behind IF::LegendKey, using the same registry-backed Create methods,
 * self-registering constructor and unregistering finalizer as the other wrappers. Members forward
 * to the COM object. The Border, Fill, Interior and Application results are wrapped through their
 * Create methods, while the marker color-index and style properties are cast between the Prirevia
 * and interop enum types.
 */
using System.Collections.Generic;
using IF = Prirevia.Office.Framework.Excel;
using System.Linq.Expressions;
namespace Prirevia.Office.Excel
{ 
	public	class LegendKey : Prirevia.Office.Framework.IWrapperObject, IF::LegendKey 
	{ 
		#region Static
		private static Prirevia.Office.Wrappers.WrapperDictionary<LegendKey> s_Instances = 
			new Prirevia.Office.Wrappers.WrapperDictionary<LegendKey>();
		/// <summary>
		/// Null input returns null. Otherwise a new WeakKey is built, and a wrapper is constructed
		/// only when the registry has none for it.
		/// </summary>
		public static LegendKey Create(Microsoft.Office.Interop.Excel.LegendKey obj)
		{
			LegendKey rtn = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				rtn = s_Instances.Find(key);
				if (rtn == null)
					rtn = new LegendKey(obj, key);
			}
			return rtn;
		}
		/// <summary>
		/// An interop LegendKey goes to the typed overload, and a LegendKey wrapper is returned as
		/// is; anything else yields null.
		/// </summary>
		public static LegendKey Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Excel.LegendKey)
				return Create(obj as Microsoft.Office.Interop.Excel.LegendKey);
			return obj as LegendKey;
		}
		#endregion
		private Microsoft.Office.Interop.Excel.LegendKey m_obj;
        #region IWrapperObject Implementation
        private  Prirevia.Office.Wrappers.WeakWrapper<LegendKey> m_WeakWrapper;
		private LegendKey(Microsoft.Office.Interop.Excel.LegendKey obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<LegendKey>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		/// <summary>
		/// Runs only after the wrapper is unreachable, and removes the entry its constructor added.
		/// </summary>
		~LegendKey ()
		{
			s_Instances.Remove (m_WeakWrapper);
		}
		public object UnderlyingCOMObject 
		{
			get { return m_obj;} 
		}
		#endregion
		#region LegendKey Members
public Prirevia.Office.Framework.Excel.Application Application
{
get => Excel.Application.Create(m_obj.Application);}
public Prirevia.Office.Framework.Excel.Border Border
{
get => Excel.Border.Create(m_obj.Border);}
public object ClearFormats()
{ 
			return m_obj.ClearFormats();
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
/// <summary>
/// Height, Left, Top and Width are read-only here; only styling properties have setters.
/// </summary>
public double Height
{
get => m_obj.Height;}
public Prirevia.Office.Framework.Excel.Interior Interior
{
get => Excel.Interior.Create(m_obj.Interior);}
public bool InvertIfNegative
{
get => m_obj.InvertIfNegative;
set => m_obj.InvertIfNegative = value;}
public double Left
{
get => m_obj.Left;}
public int MarkerBackgroundColor
{
get => m_obj.MarkerBackgroundColor;
set => m_obj.MarkerBackgroundColor = value;}
/// <summary>
/// The getter and setter both cast by underlying number, so the XlColorIndex members must have the
/// same values in both enums; the same holds for MarkerStyle.
/// </summary>
public Prirevia.Office.Framework.Excel.XlColorIndex MarkerBackgroundColorIndex
{
get => (Prirevia.Office.Framework.Excel.XlColorIndex)m_obj.MarkerBackgroundColorIndex;
set => m_obj.MarkerBackgroundColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value;}
public int MarkerForegroundColor
{
get => m_obj.MarkerForegroundColor;
set => m_obj.MarkerForegroundColor = value;}
public Prirevia.Office.Framework.Excel.XlColorIndex MarkerForegroundColorIndex
{
get => (Prirevia.Office.Framework.Excel.XlColorIndex)m_obj.MarkerForegroundColorIndex;
set => m_obj.MarkerForegroundColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value;}
public int MarkerSize
{
get => m_obj.MarkerSize;
set => m_obj.MarkerSize = value;}
public Prirevia.Office.Framework.Excel.XlMarkerStyle MarkerStyle
{
get => (Prirevia.Office.Framework.Excel.XlMarkerStyle)m_obj.MarkerStyle;
set => m_obj.MarkerStyle = (Microsoft.Office.Interop.Excel.XlMarkerStyle)value;}
/// <summary>
/// PictureType and PictureUnit pass plain ints to the COM object with no conversion or range check
/// in this wrapper.
/// </summary>
public int PictureType
{
get => m_obj.PictureType;
set => m_obj.PictureType = value;}
public int PictureUnit
{
get => m_obj.PictureUnit;
set => m_obj.PictureUnit = value;}
public object Select()
{ 
			return m_obj.Select();
		}
public bool Shadow
{
get => m_obj.Shadow;
set => m_obj.Shadow = value;}
public bool Smooth
{
get => m_obj.Smooth;
set => m_obj.Smooth = value;}
public double Top
{
get => m_obj.Top;}
public double Width
{
get => m_obj.Width;}
		#endregion
	}
}
