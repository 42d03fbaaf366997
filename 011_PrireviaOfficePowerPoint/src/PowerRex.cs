/*
 * Wraps the PowerPoint interop PowerRex object for use through the framework PowerRex interface,
 * with the same registry-backed creation as the other wrappers: Create looks up the COM object by
 * WeakKey, the constructor registers a new wrapper and the finalizer unregisters it.
 */
namespace Prirevia.Office.PowerPoint
{
  using Prirevia.Office.Wrappers;
  using PowerPoint = Prirevia.Office.Framework.PowerPoint;
  using Core = Prirevia.Office.Framework.Core;
  using PPT = Microsoft.Office.Interop.PowerPoint;
  using Framework = Prirevia.Office.Framework;



  public class PowerRex : Framework.IWrapperObject, PowerPoint.PowerRex
  {

    public static PowerRex Create(PPT.PowerRex obj)
    {
      PowerRex wrapperObj = null;
      if (obj != null)
      {
        WeakKey key = new WeakKey(obj);
        wrapperObj = s_Instances.Find(key);
        if (wrapperObj == null)
        {
          wrapperObj = new PowerRex(obj, key);
        }
      }
      return wrapperObj;
    }
    public static PowerRex Create(object obj)
    {
      if (!(obj is PPT.PowerRex))
      {
        return obj as PowerRex;
      }
      return Create(obj as PPT.PowerRex);
    }
    private PPT.PowerRex m_obj;
    /// <summary>
    /// Reached only from Create, after the registry lookup for this key has come back empty. Adding
    /// m_WeakWrapper here is what lets later lookups find this instance.
    /// </summary>
    private PowerRex(PPT.PowerRex obj, WeakKey key)
    {

      m_obj = obj;
      m_WeakWrapper = new WeakWrapper<PowerRex>(key, this);
      s_Instances.Add(m_WeakWrapper);
    }
    private WeakWrapper<PowerRex> m_WeakWrapper;

    ~PowerRex()
    {
      s_Instances.Remove(m_WeakWrapper);
    }
    private static WrapperDictionary<PowerRex> s_Instances = new WrapperDictionary<PowerRex>();
    public object UnderlyingCOMObject { get { return m_obj; } }

    /* Function Redirectors*/
    public void OnAsfEncoderEvent(object erorCode, object bstrErrorDesc) { m_obj.OnAsfEncoderEvent(erorCode, bstrErrorDesc); }
  }
}
