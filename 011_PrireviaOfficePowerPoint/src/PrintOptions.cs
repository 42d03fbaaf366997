namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using abf = Prirevia.Office.Framework.PowerPoint;
  using amx = Prirevia.Office.Framework.Core;
  using O = Microsoft.Office.Interop.PowerPoint;
  using Y = Prirevia.Office.Framework;



  /// <summary>
  /// Wraps a presentation's print settings; values set here are written straight to the program.
  /// </summary>
  public class PrintOptions : Y.IWrapperObject, abf.PrintOptions
  {

    public static PrintOptions Create(O.PrintOptions obj)
    {
      PrintOptions wrapperObj = null;
      if (obj != null)
      {
        // A key made from the same print-options object finds the wrapper made earlier, if it is
        // still alive.
        WeakKey key = new WeakKey(obj);
        wrapperObj = s_Instances.Find(key);
        if (wrapperObj == null)
        {
          wrapperObj = new PrintOptions(obj, key);
        }
      }
      return wrapperObj;
    }
    public static PrintOptions Create(object obj)
    {
      if (!(obj is O.PrintOptions))
      {
        // Non-automation input is returned only if it is already a PrintOptions wrapper.
        return obj as PrintOptions;
      }
      return Create(obj as O.PrintOptions);
    }
    private O.PrintOptions m_obj;
    private PrintOptions(O.PrintOptions obj, WeakKey key)
    {

      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<PrintOptions>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }
    private WeakWrapper<PrintOptions> m_WeakWrapper;

    ~PrintOptions()
    {
      // Removing the entry on finalization keeps the cache from holding wrappers that no longer
      // exist.
      s_Instances.Remove(m_WeakWrapper);
    }
    private static WrapperDictionary<PrintOptions> s_Instances = new WrapperDictionary<PrintOptions>();
    public object UnderlyingCOMObject { get { return m_obj; } }

    /* Property Redirectors*/

    public string ActivePrinter { get { return m_obj.ActivePrinter; } set { m_obj.ActivePrinter = value; } }
    public abf.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); } }
    public amx.MsoTriState Collate { get { return (amx.MsoTriState)m_obj.Collate; } set { m_obj.Collate = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState FitToPage { get { return (amx.MsoTriState)m_obj.FitToPage; } set { m_obj.FitToPage = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState FrameSlides { get { return (amx.MsoTriState)m_obj.FrameSlides; } set { m_obj.FrameSlides = (Microsoft.Office.Core.MsoTriState)value; } }
    public abf.PpPrintHandoutOrder HandoutOrder { get { return (abf.PpPrintHandoutOrder)m_obj.HandoutOrder; } set { m_obj.HandoutOrder = (O.PpPrintHandoutOrder)value; } }
    public int NumberOfCopies { get { return m_obj.NumberOfCopies; } set { m_obj.NumberOfCopies = value; } }
    public abf.PpPrintOutputType OutputType { get { return (abf.PpPrintOutputType)m_obj.OutputType; } set { m_obj.OutputType = (O.PpPrintOutputType)value; } }
    public object Parent { get { return m_obj.Parent; } }
    public abf.PpPrintColorType PrintColorType { get { return (abf.PpPrintColorType)m_obj.PrintColorType; } set { m_obj.PrintColorType = (O.PpPrintColorType)value; } }
    public amx.MsoTriState PrintComments { get { return (amx.MsoTriState)m_obj.PrintComments; } set { m_obj.PrintComments = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState PrintFontsAsGraphics { get { return (amx.MsoTriState)m_obj.PrintFontsAsGraphics; } set { m_obj.PrintFontsAsGraphics = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState PrintHiddenSlides { get { return (amx.MsoTriState)m_obj.PrintHiddenSlides; } set { m_obj.PrintHiddenSlides = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState PrintInBackground { get { return (amx.MsoTriState)m_obj.PrintInBackground; } set { m_obj.PrintInBackground = (Microsoft.Office.Core.MsoTriState)value; } }
    /// <summary>
    /// Each enum is cast by number to its interop counterpart, so both enums must keep the same
    /// values.
    /// </summary>
    public abf.PpPrintRangeType RangeType { get { return (abf.PpPrintRangeType)m_obj.RangeType; } set { m_obj.RangeType = (O.PpPrintRangeType)value; } }
    /// <summary>
    /// Returns a wrapper over the program's range collection, not a copy.
    /// </summary>
    public abf.PrintRanges Ranges { get { return Prirevia.Office.PowerPoint.PrintRanges.Create(m_obj.Ranges); } }
    public string SlideShowName { get { return m_obj.SlideShowName; } set { m_obj.SlideShowName = value; } }
  }
}
