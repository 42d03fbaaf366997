/*
 * Wraps one Excel interop chart Series so callers can use the framework Series interface. The
 * static Create methods reuse a wrapper already registered in s_Instances for the same COM object,
 * or else construct and register a new one, and the finalizer removes the registration. Most
 * members pass straight through to m_obj. Enum-typed properties and arguments are cast in both
 * directions between the framework and interop enums. Formatting objects such as Border, Fill,
 * Interior, ErrorBars and LeaderLines are wrapped through their own Create methods. DataLabels,
 * Points and Trendlines return the interop result as a plain object.
 */
#pragma warning disable CS0108
#pragma warning disable CS0109

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace Prirevia.Office.Excel
{
  [ExcludeFromCodeCoverage]
  public class Series : IWrapperObject, Prirevia.Office.Framework.Excel.Series
  {
    /// <summary>
    /// Registry of live Series wrappers, shared across all instances and used by Create to find a
    /// wrapper already made for a COM object.
    /// </summary>
    private static WrapperDictionary<Series> s_Instances = new WrapperDictionary<Series>();

    private Microsoft.Office.Interop.Excel.Series m_obj = null;
    private WeakWrapper<Series> m_WeakWrapper = null;

    public static Series Create(Microsoft.Office.Interop.Excel.Series obj)
    {
      Series result = null;
      // Null input returns null with no registry lookup.
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        result = s_Instances.Find( key );

        // Only a registry miss constructs a wrapper, which keeps one wrapper per COM series while
        // it stays registered.
        if (result == null)
          result = new Series(obj, key);
      }
      return result;
    }

    public static Series Create(object obj)
    {
      if (obj is Microsoft.Office.Interop.Excel.Series)
        return Prirevia.Office.Excel.Series.Create(obj as Microsoft.Office.Interop.Excel.Series);

      // An existing Series wrapper passes through the cast unchanged; any other non-interop value,
      // including null, yields null.
      return obj as Prirevia.Office.Excel.Series;
    }

    private Series(Microsoft.Office.Interop.Excel.Series obj, WeakKey key)
    {
      m_obj = obj;

      // The WeakWrapper pairs the key with this instance. It is stored in m_WeakWrapper so the
      // finalizer can remove the same entry.
      m_WeakWrapper = new WeakWrapper<Series>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }

    ~Series()
    {
      // Runs only when this wrapper is finalized, so the registry entry lives until garbage
      // collection reaches it.
      s_Instances.Remove(m_WeakWrapper);
    }

    public object UnderlyingCOMObject
    {
      get { return m_obj; }
    }

    public Prirevia.Office.Framework.Excel.Application Application
    {
      get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
    }

    public void ApplyCustomType(Prirevia.Office.Framework.Excel.XlChartType ChartType)
    {
      // The enum cast carries the numeric value across, so the interop call receives the chart
      // type with the same number.
      m_obj.ApplyCustomType((Microsoft.Office.Interop.Excel.XlChartType)ChartType);
    }

    public object ApplyDataLabels(Prirevia.Office.Framework.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator)
    {
      // Only Type is converted; the remaining optional arguments are handed to the interop call
      // unchanged.
      return m_obj.ApplyDataLabels((Microsoft.Office.Interop.Excel.XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines, ShowSeriesName, ShowCategoryName, ShowValue, ShowPercentage, ShowBubbleSize, Separator);
    }

    public bool ApplyPictToEnd
    {
      get { return m_obj.ApplyPictToEnd; }
      set { m_obj.ApplyPictToEnd = value; }
    }

    public bool ApplyPictToFront
    {
      get { return m_obj.ApplyPictToFront; }
      set { m_obj.ApplyPictToFront = value; }
    }

    public bool ApplyPictToSides
    {
      get { return m_obj.ApplyPictToSides; }
      set { m_obj.ApplyPictToSides = value; }
    }

    public Prirevia.Office.Framework.Excel.XlAxisGroup AxisGroup
    {
      get { return (Prirevia.Office.Framework.Excel.XlAxisGroup)m_obj.AxisGroup; }
      // The setter casts back the other way, so a value written and then read keeps the same
      // number.
      set { m_obj.AxisGroup = (Microsoft.Office.Interop.Excel.XlAxisGroup)value; }
    }

    public Prirevia.Office.Framework.Excel.XlBarShape BarShape
    {
      get { return (Prirevia.Office.Framework.Excel.XlBarShape)m_obj.BarShape; }
      set { m_obj.BarShape = (Microsoft.Office.Interop.Excel.XlBarShape)value; }
    }

    public Prirevia.Office.Framework.Excel.Border Border
    {
      // Border is wrapped through Border.Create on every read rather than being cached in this
      // wrapper.
      get { return Prirevia.Office.Excel.Border.Create(m_obj.Border); }
    }

    /// <summary>
    /// BubbleSizes, Values and XValues are untyped and passed through in both directions without
    /// conversion.
    /// </summary>
    public object BubbleSizes
    {
      get { return m_obj.BubbleSizes; }
      set { m_obj.BubbleSizes = value; }
    }

    public Prirevia.Office.Framework.Excel.XlChartType ChartType
    {
      get { return (Prirevia.Office.Framework.Excel.XlChartType)m_obj.ChartType; }
      set { m_obj.ChartType = (Microsoft.Office.Interop.Excel.XlChartType)value; }
    }

    public object ClearFormats()
    {
      return m_obj.ClearFormats();
    }

    public object Copy()
    {
      return m_obj.Copy();
    }

    public Prirevia.Office.Framework.Excel.XlCreator Creator
    {
      get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
    }

    public object DataLabels(object Index)
    {
      // Returns the interop result unwrapped; it is not routed through any wrapper Create method.
      return m_obj.DataLabels(Index);
    }

    public object Delete()
    {
      return m_obj.Delete();
    }

    public object ErrorBar(Prirevia.Office.Framework.Excel.XlErrorBarDirection Direction, Prirevia.Office.Framework.Excel.XlErrorBarInclude Include, Prirevia.Office.Framework.Excel.XlErrorBarType Type, object Amount, object MinusValues)
    {
      // All three enum arguments are cast numerically, while Amount and MinusValues go through
      // unchanged.
      return m_obj.ErrorBar((Microsoft.Office.Interop.Excel.XlErrorBarDirection)Direction, (Microsoft.Office.Interop.Excel.XlErrorBarInclude)Include, (Microsoft.Office.Interop.Excel.XlErrorBarType)Type, Amount, MinusValues);
    }

    public Prirevia.Office.Framework.Excel.ErrorBars ErrorBars
    {
      get { return Prirevia.Office.Excel.ErrorBars.Create(m_obj.ErrorBars); }
    }

    public Int32 Explosion
    {
      get { return m_obj.Explosion; }
      set { m_obj.Explosion = value; }
    }

    public Prirevia.Office.Framework.Excel.ChartFillFormat Fill
    {
      // Fill comes back as a ChartFillFormat wrapper, and Interior and LeaderLines below are
      // wrapped the same way.
      get { return Prirevia.Office.Excel.ChartFillFormat.Create(m_obj.Fill); }
    }

    /// <summary>
    /// The four Formula properties forward in the same way; no conversion between the A1, R1C1 or
    /// local forms happens in this wrapper.
    /// </summary>
    public string Formula
    {
      get { return m_obj.Formula; }
      set { m_obj.Formula = value; }
    }

    public string FormulaLocal
    {
      get { return m_obj.FormulaLocal; }
      set { m_obj.FormulaLocal = value; }
    }

    public string FormulaR1C1
    {
      get { return m_obj.FormulaR1C1; }
      set { m_obj.FormulaR1C1 = value; }
    }

    public string FormulaR1C1Local
    {
      get { return m_obj.FormulaR1C1Local; }
      set { m_obj.FormulaR1C1Local = value; }
    }

    public bool Has3DEffect
    {
      get { return m_obj.Has3DEffect; }
      set { m_obj.Has3DEffect = value; }
    }

    public bool HasDataLabels
    {
      get { return m_obj.HasDataLabels; }
      set { m_obj.HasDataLabels = value; }
    }

    public bool HasErrorBars
    {
      get { return m_obj.HasErrorBars; }
      set { m_obj.HasErrorBars = value; }
    }

    public bool HasLeaderLines
    {
      get { return m_obj.HasLeaderLines; }
      set { m_obj.HasLeaderLines = value; }
    }

    public Prirevia.Office.Framework.Excel.Interior Interior
    {
      get { return Prirevia.Office.Excel.Interior.Create(m_obj.Interior); }
    }

    public bool InvertIfNegative
    {
      get { return m_obj.InvertIfNegative; }
      set { m_obj.InvertIfNegative = value; }
    }

    public Prirevia.Office.Framework.Excel.LeaderLines LeaderLines
    {
      get { return Prirevia.Office.Excel.LeaderLines.Create(m_obj.LeaderLines); }
    }

    public Int32 MarkerBackgroundColor
    {
      get { return m_obj.MarkerBackgroundColor; }
      set { m_obj.MarkerBackgroundColor = value; }
    }

    public Prirevia.Office.Framework.Excel.XlColorIndex MarkerBackgroundColorIndex
    {
      // Color indexes are cast by numeric value in both directions, like the other enum
      // properties.
      get { return (Prirevia.Office.Framework.Excel.XlColorIndex)m_obj.MarkerBackgroundColorIndex; }
      set { m_obj.MarkerBackgroundColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value; }
    }

    public Int32 MarkerForegroundColor
    {
      get { return m_obj.MarkerForegroundColor; }
      set { m_obj.MarkerForegroundColor = value; }
    }

    public Prirevia.Office.Framework.Excel.XlColorIndex MarkerForegroundColorIndex
    {
      get { return (Prirevia.Office.Framework.Excel.XlColorIndex)m_obj.MarkerForegroundColorIndex; }
      set { m_obj.MarkerForegroundColorIndex = (Microsoft.Office.Interop.Excel.XlColorIndex)value; }
    }

    public Int32 MarkerSize
    {
      get { return m_obj.MarkerSize; }
      set { m_obj.MarkerSize = value; }
    }

    public Prirevia.Office.Framework.Excel.XlMarkerStyle MarkerStyle
    {
      get { return (Prirevia.Office.Framework.Excel.XlMarkerStyle)m_obj.MarkerStyle; }
      set { m_obj.MarkerStyle = (Microsoft.Office.Interop.Excel.XlMarkerStyle)value; }
    }

    public string Name
    {
      get { return m_obj.Name; }
      set { m_obj.Name = value; }
    }

    public object Paste()
    {
      return m_obj.Paste();
    }

    public Prirevia.Office.Framework.Excel.XlChartPictureType PictureType
    {
      get { return (Prirevia.Office.Framework.Excel.XlChartPictureType)m_obj.PictureType; }
      set { m_obj.PictureType = (Microsoft.Office.Interop.Excel.XlChartPictureType)value; }
    }

    public Int32 PictureUnit
    {
      get { return m_obj.PictureUnit; }
      set { m_obj.PictureUnit = value; }
    }

    public Int32 PlotOrder
    {
      get { return m_obj.PlotOrder; }
      set { m_obj.PlotOrder = value; }
    }

    public object Points(object Index)
    {
      // Points, like DataLabels and Trendlines, hands back the interop result as a plain object.
      return m_obj.Points(Index);
    }

    public object Select()
    {
      return m_obj.Select();
    }

    public bool Shadow
    {
      get { return m_obj.Shadow; }
      set { m_obj.Shadow = value; }
    }

    public bool Smooth
    {
      get { return m_obj.Smooth; }
      set { m_obj.Smooth = value; }
    }

    public object Trendlines(object Index)
    {
      return m_obj.Trendlines(Index);
    }

    public Int32 Type
    {
      // Type is a plain Int32, separate from the enum-typed ChartType above, and is forwarded
      // without a cast.
      get { return m_obj.Type; }
      set { m_obj.Type = value; }
    }

    public object Values
    {
      get { return m_obj.Values; }
      set { m_obj.Values = value; }
    }

    public object XValues
    {
      get { return m_obj.XValues; }
      set { m_obj.XValues = value; }
    }

    public object _ApplyDataLabels(Prirevia.Office.Framework.Excel.XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines)
    {
      // A shorter form of ApplyDataLabels that takes only the first four arguments; Type is cast
      // the same way.
      return m_obj._ApplyDataLabels((Microsoft.Office.Interop.Excel.XlDataLabelsType)Type, LegendKey, AutoText, HasLeaderLines);
    }

  }
}
