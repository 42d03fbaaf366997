namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using abf = Prirevia.Office.Framework.PowerPoint;
  using amx = Prirevia.Office.Framework.Core;
  using O = Microsoft.Office.Interop.PowerPoint;
  using Y = Prirevia.Office.Framework;



  /// <summary>
  /// Wraps one play-settings automation object; Create keeps at most one live wrapper per
  /// underlying object, so two lookups of the same object give the same wrapper.
  /// </summary>
  public class PlaySettings : Y.IWrapperObject, abf.PlaySettings
  {

    public static PlaySettings Create(O.PlaySettings obj)
    {
      PlaySettings wrapperObj = null;
      if (obj != null)
      {
        // The key is built from the automation object itself, so a second Create for it finds the
        // wrapper the first one registered.
        WeakKey key = new WeakKey(obj);
        wrapperObj = s_Instances.Find(key);
        if (wrapperObj == null)
        {
          // The constructor registers the new wrapper, so no separate add is needed here.
          wrapperObj = new PlaySettings(obj, key);
        }
      }
      return wrapperObj;
    }
    public static PlaySettings Create(object obj)
    {
      if (!(obj is O.PlaySettings))
      {
        // Anything that is not an automation object is handed back only if it is already this
        // wrapper; otherwise the result is null.
        return obj as PlaySettings;
      }
      return Create(obj as O.PlaySettings);
    }
    private O.PlaySettings m_obj;
    private PlaySettings(O.PlaySettings obj, WeakKey key)
    {

      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<PlaySettings>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }
    private WeakWrapper<PlaySettings> m_WeakWrapper;

    /// <summary>
    /// Unregisters on collection, so the cache never hands out a wrapper that has been finalized.
    /// </summary>
    ~PlaySettings()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    private static WrapperDictionary<PlaySettings> s_Instances = new WrapperDictionary<PlaySettings>();
    public object UnderlyingCOMObject { get { return m_obj; } }

    /* Property Redirectors*/

    public string ActionVerb { get { return m_obj.ActionVerb; } set { m_obj.ActionVerb = value; } }
    public abf.Application Application { get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); } }
    public amx.MsoTriState HideWhileNotPlaying { get { return (amx.MsoTriState)m_obj.HideWhileNotPlaying; } set { m_obj.HideWhileNotPlaying = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState LoopUntilStopped { get { return (amx.MsoTriState)m_obj.LoopUntilStopped; } set { m_obj.LoopUntilStopped = (Microsoft.Office.Core.MsoTriState)value; } }
    public object Parent { get { return m_obj.Parent; } }
    public amx.MsoTriState PauseAnimation { get { return (amx.MsoTriState)m_obj.PauseAnimation; } set { m_obj.PauseAnimation = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState PlayOnEntry { get { return (amx.MsoTriState)m_obj.PlayOnEntry; } set { m_obj.PlayOnEntry = (Microsoft.Office.Core.MsoTriState)value; } }
    public amx.MsoTriState RewindMovie { get { return (amx.MsoTriState)m_obj.RewindMovie; } set { m_obj.RewindMovie = (Microsoft.Office.Core.MsoTriState)value; } }
    public int StopAfterSlides { get { return m_obj.StopAfterSlides; } set { m_obj.StopAfterSlides = value; } }
  }
}
