/*
 * Wraps a PowerPoint interop PlaySettings object behind the framework PlaySettings interface and
 * forwards every property read and write to the wrapped COM object. Wrappers come only from the
 * static Create methods. Create looks in a per-type registry, using a WeakKey built from the COM
 * object, before it builds a new wrapper. The private constructor adds each new wrapper to that
 * registry, and the finalizer takes it out again. Tri-state properties are cast between the
 * framework and interop enums, which keeps the underlying numeric value.
 */
namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using PowerPoint = Prirevia.Office.Framework.PowerPoint;
  using Core = Prirevia.Office.Framework.Core;
  using PPT = Microsoft.Office.Interop.PowerPoint;
  using Framework = Prirevia.Office.Framework;



  public class PlaySettings : Framework.IWrapperObject, PowerPoint.PlaySettings
  {

    public static PlaySettings Create(PPT.PlaySettings obj)
    {
      // Stays null when obj is null, so a null COM reference gives a null wrapper rather than an
      // exception.
      PlaySettings wrapperObj = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        wrapperObj = s_Instances.Find(key);
        if (wrapperObj == null)
        {
          wrapperObj = new PlaySettings(obj, key);
        }
      }
      return wrapperObj;
    }
    public static PlaySettings Create(object obj)
    {
      // A null argument also fails this test and falls through to the as-cast, which returns null.
      // An existing wrapper passes through unchanged, and any other type also gives null.
      if (!(obj is PPT.PlaySettings))
      {
        return obj as PlaySettings;
      }
      return Create(obj as PPT.PlaySettings);
    }
    private PPT.PlaySettings m_obj;
    private PlaySettings(PPT.PlaySettings obj, WeakKey key)
    {

      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<PlaySettings>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }
    private WeakWrapper<PlaySettings> m_WeakWrapper;

    ~PlaySettings()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    private static WrapperDictionary<PlaySettings> s_Instances = new WrapperDictionary<PlaySettings>();
    public object UnderlyingCOMObject { get { return m_obj; } }

    /* Property Redirectors*/

    public string ActionVerb { get { return m_obj.ActionVerb; } set { m_obj.ActionVerb = value; } }
    public PowerPoint.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); } }
    public Core.MsoTriState HideWhileNotPlaying { get { return (Core.MsoTriState)m_obj.HideWhileNotPlaying; } set { m_obj.HideWhileNotPlaying = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState LoopUntilStopped { get { return (Core.MsoTriState)m_obj.LoopUntilStopped; } set { m_obj.LoopUntilStopped = (Microsoft.Office.Core.MsoTriState)value; } }
    public object Parent { get { return m_obj.Parent; } }
    public Core.MsoTriState PauseAnimation { get { return (Core.MsoTriState)m_obj.PauseAnimation; } set { m_obj.PauseAnimation = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState PlayOnEntry { get { return (Core.MsoTriState)m_obj.PlayOnEntry; } set { m_obj.PlayOnEntry = (Microsoft.Office.Core.MsoTriState)value; } }
    public Core.MsoTriState RewindMovie { get { return (Core.MsoTriState)m_obj.RewindMovie; } set { m_obj.RewindMovie = (Microsoft.Office.Core.MsoTriState)value; } }
    public int StopAfterSlides { get { return m_obj.StopAfterSlides; } set { m_obj.StopAfterSlides = value; } }
  }
}
