/*
 * Wraps a PowerPoint SetEffect behind the framework interface, forwarding Property and To to the
 * COM object in m_obj. Wrappers are cached in s_Instances by a WeakKey of the COM object. Create
 * reuses a wrapper it finds, the constructor registers new ones and the finalizer removes them.
 */
namespace Prirevia.Office.PowerPoint
{
	public class SetEffect : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SetEffect
	{
		public static SetEffect Create(Microsoft.Office.Interop.PowerPoint.SetEffect obj)
		{
			SetEffect ret = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new SetEffect(obj, key);
				}
			}

			return ret;
		}

		public static SetEffect Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.SetEffect)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.SetEffect);
			return obj as SetEffect;
		}

		private SetEffect(Microsoft.Office.Interop.PowerPoint.SetEffect obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PowerPoint.SetEffect>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~SetEffect()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region SetEffect Members

		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
			}
		}

		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Both directions cast by numeric value between the framework and interop MsoAnimProperty
		/// enums, so their numbering has to match.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.MsoAnimProperty Property
		{
			get
			{
				return (Prirevia.Office.Framework.PowerPoint.MsoAnimProperty)m_obj.Property;
			}
			set
			{
				m_obj.Property = (Microsoft.Office.Interop.PowerPoint.MsoAnimProperty)value;
			}
		}

		/// <summary>
		/// To passes through as an untyped object in both directions with no conversion. The caller
		/// must supply a value the COM side accepts for the chosen Property.
		/// </summary>
		public object To
		{
			get
			{
				return m_obj.To;
			}
			set
			{
				m_obj.To = value;
			}
		}

		#endregion

		private static Prirevia.Office.Wrappers.WrapperDictionary<SetEffect> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SetEffect>();
		private Microsoft.Office.Interop.PowerPoint.SetEffect m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.PowerPoint.SetEffect> m_WeakWrapper;
	}
}
