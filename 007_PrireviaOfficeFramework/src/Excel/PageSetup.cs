/*
 * Declares print layout settings. It covers margins as doubles, and header and footer text for the
 * left, center and right positions, each paired with a get-only Graphic picture. It also covers
 * paper, orientation and page-order enums, the print area and title rows or columns as strings,
 * and scaling through Zoom, FitToPagesTall and FitToPagesWide. PrintQuality is the one indexed
 * setting and is exposed as a get_/set_ method pair. Module.PageSetup returns this type.
 */
namespace Prirevia.Office.Framework.Excel
{
  using System;
  using Prirevia.Office.Framework.Core;
    
  public interface PageSetup
  {
    Application Application
    {
      get;
    }
    Boolean BlackAndWhite
    {
      set;
      get;
    }
    double BottomMargin
    {
      set;
      get;
    }
    /// <summary>
    /// Each of the six header and footer positions has a settable string and a get-only Graphic, so
    /// the picture object itself is not replaced through this interface.
    /// </summary>
    string CenterFooter
    {
      set;
      get;
    }
    Graphic CenterFooterPicture
    {
      get;
    }
    string CenterHeader
    {
      set;
      get;
    }
    Graphic CenterHeaderPicture
    {
      get;
    }
    Boolean CenterHorizontally
    {
      set;
      get;
    }
    Boolean CenterVertically
    {
      set;
      get;
    }
    XlObjectSize ChartSize
    {
      set;
      get;
    }
    XlCreator Creator
    {
      get;
    }
    Boolean Draft
    {
      set;
      get;
    }
    Boolean Equals(object x);
    Int32 FirstPageNumber
    {
      set;
      get;
    }
    /// <summary>
    /// FitToPagesTall, FitToPagesWide and Zoom are object-typed, not numeric, so the compiler does
    /// not constrain what is assigned to them.
    /// </summary>
    object FitToPagesTall
    {
      set;
      get;
    }
    object FitToPagesWide
    {
      set;
      get;
    }
    double FooterMargin
    {
      set;
      get;
    }
    /// <summary>
    /// C# has no parameterized named properties, so PrintQuality's read side is a method taking
    /// Index, and set_PrintQuality below is its write side.
    /// </summary>
    object get_PrintQuality(object Index);
    Int32 GetHashCode();
    double HeaderMargin
    {
      set;
      get;
    }
    string LeftFooter
    {
      set;
      get;
    }
    Graphic LeftFooterPicture
    {
      get;
    }
    string LeftHeader
    {
      set;
      get;
    }
    Graphic LeftHeaderPicture
    {
      get;
    }
    double LeftMargin
    {
      set;
      get;
    }
    XlOrder Order
    {
      set;
      get;
    }
    XlPageOrientation Orientation
    {
      set;
      get;
    }
    XlPaperSize PaperSize
    {
      set;
      get;
    }
    /// <summary>
    /// PrintArea, PrintTitleRows and PrintTitleColumns are strings, so any range text in them is
    /// not validated at compile time.
    /// </summary>
    string PrintArea
    {
      set;
      get;
    }
    XlPrintLocation PrintComments
    {
      set;
      get;
    }
    XlPrintErrors PrintErrors
    {
      set;
      get;
    }
    Boolean PrintGridlines
    {
      set;
      get;
    }
    Boolean PrintHeadings
    {
      set;
      get;
    }
    /// <summary>
    /// PrintNotes is a bool while PrintComments uses XlPrintLocation, and each has its own setter.
    /// </summary>
    Boolean PrintNotes
    {
      set;
      get;
    }
    string PrintTitleColumns
    {
      set;
      get;
    }
    string PrintTitleRows
    {
      set;
      get;
    }
    string RightFooter
    {
      set;
      get;
    }
    Graphic RightFooterPicture
    {
      get;
    }
    string RightHeader
    {
      set;
      get;
    }
    Graphic RightHeaderPicture
    {
      get;
    }
    double RightMargin
    {
      set;
      get;
    }
    /// <summary>
    /// RHS is the value being assigned for the given Index.
    /// </summary>
    void set_PrintQuality(object Index, object RHS);
    double TopMargin
    {
      set;
      get;
    }
    object UnderlyingCOMObject
    {
      get;
    }
    object Zoom
    {
      set;
      get;
    }
  }
}
