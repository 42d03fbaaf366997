/*
 * Wraps an Excel RTD COM object behind the framework RTD interface and forwards refresh, server
 * restart and the throttle interval straight to it. Create keeps a static registry keyed on the
 * COM object, so a COM object that already has a registered wrapper gets that wrapper back. The
 * constructor registers each new wrapper and the finalizer unregisters it.
 */
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for RTD.
	/// </summary>
	public class RTD : F.RTD, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.RTD m_obj;
		private WeakWrapper<RTD> m_WeakWrapper;
		private static WrapperDictionary<RTD> s_Instances = new WrapperDictionary<RTD>();
		/// <summary>
		/// A null argument yields null; otherwise a registered wrapper is reused before any new one
		/// is built.
		/// </summary>
		public static RTD Create(Excel.RTD obj)
		{
			RTD r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new RTD(obj,key);
				}
			}
			return r;
		}
		/// <summary>
		/// A value that is not an Excel RTD is returned only if it is already an RTD wrapper, so
		/// null or any other type gives null.
		/// </summary>
		public static RTD Create(object obj)
		{
			if (!(obj is Excel.RTD))
			{
				return obj as RTD;
			}
			return Create(obj as Excel.RTD);
		}
		private RTD(Excel.RTD obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<RTD>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~RTD() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
		public void RefreshData()
		{
			m_obj.RefreshData();
		}
		public void RestartServers()
		{
			m_obj.RestartServers();
		}
		public int ThrottleInterval
		{
			get { return m_obj.ThrottleInterval; }
			set { m_obj.ThrottleInterval = value; }
		}

		#endregion
	}

}
