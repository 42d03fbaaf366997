/*
 * Wraps a PowerPoint interop PrintOptions object behind the framework PrintOptions interface.
 * Every property reads from and writes to the COM object directly, so nothing is cached in the
 * wrapper. Enum settings are cast between framework and interop types by numeric value, Ranges is
 * wrapped through PrintRanges.Create, and Parent is returned raw. Instances come only from Create,
 * which checks the per-type registry, keyed by WeakKey, before it builds a new wrapper.
 */
namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using PowerPoint = Prirevia.Office.Framework.PowerPoint;
  using Core = Prirevia.Office.Framework.Core;
  using PPT = Microsoft.Office.Interop.PowerPoint;
  using Framework = Prirevia.Office.Framework;



  public class PrintOptions : Framework.IWrapperObject, PowerPoint.PrintOptions
  {

    /// <summary>
    /// Returns null for a null obj. Otherwise it returns the wrapper that Find reports for the key,
    /// or a new wrapper that registers itself in its constructor.
    /// </summary>
    public static PrintOptions Create(PPT.PrintOptions obj)
    {
      PrintOptions wrapperObj = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        wrapperObj = s_Instances.Find(key);
        if (wrapperObj == null)
        {
          wrapperObj = new PrintOptions(obj, key);
        }
      }
      return wrapperObj;
    }
    /// <summary>
    /// An existing PrintOptions wrapper comes back unchanged; null, or any object that is neither
    /// the interop nor the wrapper type, gives null.
    /// </summary>
    public static PrintOptions Create(object obj)
    {
      if (!(obj is PPT.PrintOptions))
      {
        return obj as PrintOptions;
      }
      return Create(obj as PPT.PrintOptions);
    }
    private PPT.PrintOptions m_obj;
    private PrintOptions(PPT.PrintOptions obj, WeakKey key)
    {

      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<PrintOptions>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }
    private WeakWrapper<PrintOptions> m_WeakWrapper;

    ~PrintOptions()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    private static WrapperDictionary<PrintOptions> s_Instances = new WrapperDictionary<PrintOptions>();
    public object UnderlyingCOMObject { get { return m_obj; } }

    /* Property Redirectors*/

    public string ActivePrinter { get { return m_obj.ActivePrinter; } set { m_obj.ActivePrinter = value; } }
    public PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); } }
    public Core.MsoTriState Collate { get { return (Core.MsoTriState)m_obj.Collate; } set { m_obj.Collate = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState FitToPage { get { return (Core.MsoTriState)m_obj.FitToPage; } set { m_obj.FitToPage = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState FrameSlides { get { return (Core.MsoTriState)m_obj.FrameSlides; } set { m_obj.FrameSlides = (Microsoft.Office.Core.MsoTriState)value; } }
    public PowerPoint.PpPrintHandoutOrder HandoutOrder { get { return (PowerPoint.PpPrintHandoutOrder)m_obj.HandoutOrder; } set { m_obj.HandoutOrder = (PPT.PpPrintHandoutOrder)value; } }
    /// <summary>
    /// Passed through as an int, with no range check in this wrapper.
    /// </summary>
    public int NumberOfCopies { get { return m_obj.NumberOfCopies; } set { m_obj.NumberOfCopies = value; } }
    public PowerPoint.PpPrintOutputType OutputType { get { return (PowerPoint.PpPrintOutputType)m_obj.OutputType; } set { m_obj.OutputType = (PPT.PpPrintOutputType)value; } }
    public object Parent { get { return m_obj.Parent; } }
    public PowerPoint.PpPrintColorType PrintColorType { get { return (PowerPoint.PpPrintColorType)m_obj.PrintColorType; } set { m_obj.PrintColorType = (PPT.PpPrintColorType)value; } }
    public Core.MsoTriState PrintComments { get { return (Core.MsoTriState)m_obj.PrintComments; } set { m_obj.PrintComments = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState PrintFontsAsGraphics { get { return (Core.MsoTriState)m_obj.PrintFontsAsGraphics; } set { m_obj.PrintFontsAsGraphics = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState PrintHiddenSlides { get { return (Core.MsoTriState)m_obj.PrintHiddenSlides; } set { m_obj.PrintHiddenSlides = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState PrintInBackground { get { return (Core.MsoTriState)m_obj.PrintInBackground; } set { m_obj.PrintInBackground = (Microsoft.Office.Core.MsoTriState)value; } }
    /// <summary>
    /// RangeType and Ranges are forwarded separately; this wrapper does not link one to the other.
    /// </summary>
    public PowerPoint.PpPrintRangeType RangeType { get { return (PowerPoint.PpPrintRangeType)m_obj.RangeType; } set { m_obj.RangeType = (PPT.PpPrintRangeType)value; } }
    /// <summary>
    /// Each read wraps the current COM collection through PrintRanges.Create rather than storing a
    /// wrapper here.
    /// </summary>
    public PowerPoint.PrintRanges Ranges { get { return Prirevia.Office.PowerPoint.PrintRanges.Create(m_obj.Ranges); } }
    /// <summary>
    /// Forwarded as is; the wrapper does not check that a slide show with this name exists.
    /// </summary>
    public string SlideShowName { get { return m_obj.SlideShowName; } set { m_obj.SlideShowName = value; } }
  }
}
