/*
 * Wraps an Excel chart axis COM object behind the framework Axis interface, and every member
 * forwards its call to the interop object. Wrappers are obtained only through the static Create
 * methods. These build a WeakKey from the COM object and ask a per-class WrapperDictionary for an
 * existing wrapper before constructing a new one. The private constructor registers each new
 * wrapper in that dictionary, and the finalizer removes it. Child objects such as titles, borders
 * and gridlines come back through their own Create factories, and enum values are cast across by
 * their numbers.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class Axis
		: Prirevia.Office.Framework.IWrapperObject,
		Prirevia.Office.Framework.Excel.Axis
	{
		#region Declarations
		
		/// <summary>
		/// Shared by all Axis wrappers; it maps keys built from COM objects to wrappers, so Create
		/// can reuse a wrapper instead of building another.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Axis> s_Instances =
			new Prirevia.Office.Wrappers.WrapperDictionary<Axis>();
		/// <summary>
		/// The interop axis that every member forwards to; it is set once in the constructor and
		/// exposed unchanged by UnderlyingCOMObject.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Axis m_obj;
		/// <summary>
		/// The entry this instance added to s_Instances, kept so the finalizer can remove that same
		/// entry.
		/// </summary>
		private Prirevia.Office.Wrappers.WeakWrapper<Axis> m_WeakWrapper;
		
		#endregion
		
		#region Factory
		
		/// <summary>
		/// A null input returns null without touching the dictionary. Otherwise a key is built from
		/// obj. If s_Instances.Find returns a wrapper for that key, that wrapper is returned; if
		/// not, a new one is constructed, and it registers itself.
		/// </summary>
		public static Axis Create( Microsoft.Office.Interop.Excel.Axis obj )
		{
			Axis create = null;
			if( null != obj )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				create = s_Instances.Find( key );
				if( null == create )
				{
					// The constructor adds the new wrapper to s_Instances under this same key, so
					// a later Create whose key matches finds it.
					create = new Axis( obj, key );
				}
			}
			return create;
		}
	
		/// <summary>
		/// Accepts loosely typed values. An interop Axis goes to the typed factory. Anything else
		/// is cast with as, so an existing Axis wrapper comes back unchanged, and null or any other
		/// type yields null.
		/// </summary>
		public static Axis Create( object obj )
		{
			if( obj is Microsoft.Office.Interop.Excel.Axis )
				return Axis.Create( obj as Microsoft.Office.Interop.Excel.Axis );
			return obj as Axis;
		}
		
		/// <summary>
		/// Private, so wrappers are built only through Create, which checks the dictionary first.
		/// </summary>
		private Axis( Microsoft.Office.Interop.Excel.Axis obj, Prirevia.Office.Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Axis>( key,this );
			s_Instances.Add( m_WeakWrapper );
		}
		
		/// <summary>
		/// Runs when the garbage collector finalizes this wrapper, and removes the dictionary entry
		/// that the constructor added.
		/// </summary>
		~Axis()
		{
			s_Instances.Remove( m_WeakWrapper );
		}
		
		#endregion
		
			#region Prirevia.Office.Framework.IWrapperObject Members
		
		/// <summary>
		/// Hands back the raw interop object for callers that need to call Excel directly.
		/// </summary>
		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		
		#region Prirevia.Office.Framework.Excel.Axis Members
		
	   /// <summary>
	   /// Child objects are wrapped on each read through the child type's Create, so repeated reads
	   /// can return the same cached wrapper. A null COM result becomes null.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.Application Application { get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); } }
	
	   public bool AxisBetweenCategories { get { return m_obj.AxisBetweenCategories; } set { m_obj.AxisBetweenCategories = value; } }
	
	   /// <summary>
	   /// Enum values are converted by casting the number between the interop and framework enum
	   /// types, so both enums must use the same numbers. For example, an interop value of 2 is
	   /// returned as the framework member whose value is 2.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.XlAxisGroup AxisGroup { get { return (Prirevia.Office.Framework.Excel.XlAxisGroup)m_obj.AxisGroup; } }
	
	   public Prirevia.Office.Framework.Excel.AxisTitle AxisTitle { get { return Prirevia.Office.Excel.AxisTitle.Create( m_obj.AxisTitle ); } }
	
	   /// <summary>
	   /// Setters cast the other way, from the framework enum back to the interop enum, before they
	   /// assign the value.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.XlTimeUnit BaseUnit { get { return (Prirevia.Office.Framework.Excel.XlTimeUnit)m_obj.BaseUnit; } set { m_obj.BaseUnit = (Microsoft.Office.Interop.Excel.XlTimeUnit)value; } }
	
	   public bool BaseUnitIsAuto { get { return m_obj.BaseUnitIsAuto; } set { m_obj.BaseUnitIsAuto = value; } }
	
	   public Prirevia.Office.Framework.Excel.Border Border { get { return Prirevia.Office.Excel.Border.Create( m_obj.Border ); } }
	
	   /// <summary>
	   /// Typed as object, so the value passes to and from Excel with no conversion here.
	   /// </summary>
	   public object CategoryNames { get { return m_obj.CategoryNames; } set { m_obj.CategoryNames = value; } }
	
	   public Prirevia.Office.Framework.Excel.XlCategoryType CategoryType { get { return (Prirevia.Office.Framework.Excel.XlCategoryType)m_obj.CategoryType; } set { m_obj.CategoryType = (Microsoft.Office.Interop.Excel.XlCategoryType)value; } }
	
	   public Prirevia.Office.Framework.Excel.XlCreator Creator { get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; } }
	
	   public Prirevia.Office.Framework.Excel.XlAxisCrosses Crosses { get { return (Prirevia.Office.Framework.Excel.XlAxisCrosses)m_obj.Crosses; } set { m_obj.Crosses = (Microsoft.Office.Interop.Excel.XlAxisCrosses)value; } }
	
	   public double CrossesAt { get { return m_obj.CrossesAt; } set { m_obj.CrossesAt = value; } }
	
	   /// <summary>
	   /// Passes the call through to the COM object. This wrapper stays registered afterwards and
	   /// still holds its reference to that object.
	   /// </summary>
	   public object Delete() { return m_obj.Delete(); }
	
	   public Prirevia.Office.Framework.Excel.XlDisplayUnit DisplayUnit { get { return (Prirevia.Office.Framework.Excel.XlDisplayUnit)m_obj.DisplayUnit; } set { m_obj.DisplayUnit = (Microsoft.Office.Interop.Excel.XlDisplayUnit)value; } }
	
	   public double DisplayUnitCustom { get { return m_obj.DisplayUnitCustom; } set { m_obj.DisplayUnitCustom = value; } }
	
	   public Prirevia.Office.Framework.Excel.DisplayUnitLabel DisplayUnitLabel { get { return Prirevia.Office.Excel.DisplayUnitLabel.Create( m_obj.DisplayUnitLabel ); } }
	
	   public bool HasDisplayUnitLabel { get { return m_obj.HasDisplayUnitLabel; } set { m_obj.HasDisplayUnitLabel = value; } }
	
	   public bool HasMajorGridlines { get { return m_obj.HasMajorGridlines; } set { m_obj.HasMajorGridlines = value; } }
	
	   public bool HasMinorGridlines { get { return m_obj.HasMinorGridlines; } set { m_obj.HasMinorGridlines = value; } }
	
	   public bool HasTitle { get { return m_obj.HasTitle; } set { m_obj.HasTitle = value; } }
	
	   /// <summary>
	   /// Height, Left, Top and Width define only getters here, so they are read-only through this
	   /// wrapper.
	   /// </summary>
	   public double Height { get { return m_obj.Height; } }
	
	   public double Left { get { return m_obj.Left; } }
	
	   public Prirevia.Office.Framework.Excel.Gridlines MajorGridlines { get { return Prirevia.Office.Excel.Gridlines.Create( m_obj.MajorGridlines ); } }
	
	   public Prirevia.Office.Framework.Excel.XlTickMark MajorTickMark { get { return (Prirevia.Office.Framework.Excel.XlTickMark)m_obj.MajorTickMark; } set { m_obj.MajorTickMark = (Microsoft.Office.Interop.Excel.XlTickMark)value; } }
	
	   public double MajorUnit { get { return m_obj.MajorUnit; } set { m_obj.MajorUnit = value; } }
	
	   public bool MajorUnitIsAuto { get { return m_obj.MajorUnitIsAuto; } set { m_obj.MajorUnitIsAuto = value; } }
	
	   public Prirevia.Office.Framework.Excel.XlTimeUnit MajorUnitScale { get { return (Prirevia.Office.Framework.Excel.XlTimeUnit)m_obj.MajorUnitScale; } set { m_obj.MajorUnitScale = (Microsoft.Office.Interop.Excel.XlTimeUnit)value; } }
	
	   public double MaximumScale { get { return m_obj.MaximumScale; } set { m_obj.MaximumScale = value; } }
	
	   public bool MaximumScaleIsAuto { get { return m_obj.MaximumScaleIsAuto; } set { m_obj.MaximumScaleIsAuto = value; } }
	
	   public double MinimumScale { get { return m_obj.MinimumScale; } set { m_obj.MinimumScale = value; } }
	
	   public bool MinimumScaleIsAuto { get { return m_obj.MinimumScaleIsAuto; } set { m_obj.MinimumScaleIsAuto = value; } }
	
	   public Prirevia.Office.Framework.Excel.Gridlines MinorGridlines { get { return Prirevia.Office.Excel.Gridlines.Create( m_obj.MinorGridlines ); } }
	
	   public Prirevia.Office.Framework.Excel.XlTickMark MinorTickMark { get { return (Prirevia.Office.Framework.Excel.XlTickMark)m_obj.MinorTickMark; } set { m_obj.MinorTickMark = (Microsoft.Office.Interop.Excel.XlTickMark)value; } }
	
	   public double MinorUnit { get { return m_obj.MinorUnit; } set { m_obj.MinorUnit = value; } }
	
	   public bool MinorUnitIsAuto { get { return m_obj.MinorUnitIsAuto; } set { m_obj.MinorUnitIsAuto = value; } }
	
	   public Prirevia.Office.Framework.Excel.XlTimeUnit MinorUnitScale { get { return (Prirevia.Office.Framework.Excel.XlTimeUnit)m_obj.MinorUnitScale; } set { m_obj.MinorUnitScale = (Microsoft.Office.Interop.Excel.XlTimeUnit)value; } }
	
	   public bool ReversePlotOrder { get { return m_obj.ReversePlotOrder; } set { m_obj.ReversePlotOrder = value; } }
	
	   public Prirevia.Office.Framework.Excel.XlScaleType ScaleType { get { return (Prirevia.Office.Framework.Excel.XlScaleType)m_obj.ScaleType; } set { m_obj.ScaleType = (Microsoft.Office.Interop.Excel.XlScaleType)value; } }
	
	   /// <summary>
	   /// Returns whatever the COM Select call returns, unchanged.
	   /// </summary>
	   public object Select() { return m_obj.Select(); }
	
	   public Prirevia.Office.Framework.Excel.XlTickLabelPosition TickLabelPosition { get { return (Prirevia.Office.Framework.Excel.XlTickLabelPosition)m_obj.TickLabelPosition; } set { m_obj.TickLabelPosition = (Microsoft.Office.Interop.Excel.XlTickLabelPosition)value; } }
	
	   /// <summary>
	   /// Integer spacings are passed straight through, with no range check in this wrapper.
	   /// </summary>
	   public int TickLabelSpacing { get { return m_obj.TickLabelSpacing; } set { m_obj.TickLabelSpacing = value; } }
	
	   public Prirevia.Office.Framework.Excel.TickLabels TickLabels { get { return Prirevia.Office.Excel.TickLabels.Create( m_obj.TickLabels ); } }
	
	   public int TickMarkSpacing { get { return m_obj.TickMarkSpacing; } set { m_obj.TickMarkSpacing = value; } }
	
	   public double Top { get { return m_obj.Top; } }
	
	   /// <summary>
	   /// Type defines both a getter and a setter, and each one casts like the other enum
	   /// properties.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.XlAxisType Type { get { return (Prirevia.Office.Framework.Excel.XlAxisType)m_obj.Type; } set { m_obj.Type = (Microsoft.Office.Interop.Excel.XlAxisType)value; } }
	
	   public double Width { get { return m_obj.Width; } }
	
		
		#endregion
	}
}
