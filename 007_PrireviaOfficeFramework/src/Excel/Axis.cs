/*
 * Declares the contract for a wrapper around one chart axis: scale, units, tick marks, gridlines,
 * title and display-unit label, plus Delete and Select. Several settings come in value-and-flag
 * pairs, such as MaximumScale with MaximumScaleIsAuto, so a value and its auto flag are separate
 * members.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
  #region Wrapper Interface

  public interface Axis
  {
    Application Application { get; }

    bool AxisBetweenCategories { get; set; }

    XlAxisGroup AxisGroup { get; }

    AxisTitle AxisTitle { get; }

    XlTimeUnit BaseUnit { get; set; }

    bool BaseUnitIsAuto { get; set; }

    Border Border { get; }

    object CategoryNames { get; set; }

    XlCategoryType CategoryType { get; set; }

    XlCreator Creator { get; }

    XlAxisCrosses Crosses { get; set; }

    double CrossesAt { get; set; }

    object Delete();

    XlDisplayUnit DisplayUnit { get; set; }

    double DisplayUnitCustom { get; set; }

    DisplayUnitLabel DisplayUnitLabel { get; }

    bool Equals(object x);

    int GetHashCode();

    /// <summary>
    /// HasDisplayUnitLabel, HasMajorGridlines, HasMinorGridlines and HasTitle are flags beside the
    /// DisplayUnitLabel, Gridlines and AxisTitle objects. The interface does not define what those
    /// getters return while a flag is false.
    /// </summary>
    bool HasDisplayUnitLabel { get; set; }

    bool HasMajorGridlines { get; set; }

    bool HasMinorGridlines { get; set; }

    bool HasTitle { get; set; }

    /// <summary>
    /// Height, Left, Top and Width are get-only here, unlike Left and Top on AxisTitle, so an axis
    /// cannot be moved or sized through this interface.
    /// </summary>
    double Height { get; }

    double Left { get; }

    Gridlines MajorGridlines { get; }

    XlTickMark MajorTickMark { get; set; }

    double MajorUnit { get; set; }

    bool MajorUnitIsAuto { get; set; }

    XlTimeUnit MajorUnitScale { get; set; }

    double MaximumScale { get; set; }

    bool MaximumScaleIsAuto { get; set; }

    double MinimumScale { get; set; }

    bool MinimumScaleIsAuto { get; set; }

    Gridlines MinorGridlines { get; }

    XlTickMark MinorTickMark { get; set; }

    double MinorUnit { get; set; }

    bool MinorUnitIsAuto { get; set; }

    XlTimeUnit MinorUnitScale { get; set; }

    bool ReversePlotOrder { get; set; }

    XlScaleType ScaleType { get; set; }

    object Select();

    XlTickLabelPosition TickLabelPosition { get; set; }

    TickLabels TickLabels { get; }

    int TickLabelSpacing { get; set; }

    int TickMarkSpacing { get; set; }

    double Top { get; }

    XlAxisType Type { get; set; }

    object UnderlyingCOMObject { get; }

    double Width { get; }
  }

  #endregion
}
