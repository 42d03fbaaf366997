/*
 * Wraps an Excel RefreshEvents object behind the framework interface so framework callers can
 * invoke its two refresh notifications directly. Create reuses a wrapper registered under the COM
 * object's WeakKey and otherwise constructs one, which registers itself and is unregistered by its
 * finalizer.
 */
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for RefreshEvents.
	/// </summary>
	public class RefreshEvents : F.RefreshEvents, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.RefreshEvents m_obj;
		private WeakWrapper<RefreshEvents> m_WeakWrapper;
		private static WrapperDictionary<RefreshEvents> s_Instances = new WrapperDictionary<RefreshEvents>();
		public static RefreshEvents Create(Excel.RefreshEvents obj)
		{
			RefreshEvents r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new RefreshEvents(obj,key);
				}
			}
			return r;
		}
		public static RefreshEvents Create(object obj)
		{
			if (!(obj is Excel.RefreshEvents))
			{
				return obj as RefreshEvents;
			}
			return Create(obj as Excel.RefreshEvents);
		}
		private RefreshEvents(Excel.RefreshEvents obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<RefreshEvents>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~RefreshEvents() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
		/// <summary>
		/// Success is forwarded unchanged to the COM object's AfterRefresh.
		/// </summary>
		public void AfterRefresh(bool Success)
		{
			m_obj.AfterRefresh(Success);
		}

		/// <summary>
		/// Cancel is passed by reference through to the COM call, so any value the COM side writes
		/// is visible to the caller afterwards.
		/// </summary>
		public void BeforeRefresh(ref bool Cancel)
		{
			m_obj.BeforeRefresh(ref Cancel);
		}

		#endregion
	}

}
