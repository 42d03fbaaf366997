/*
 * Exposes an Excel routing slip through the framework RoutingSlip interface. Like the other
 * wrappers, it hands out instances only through Create, which looks up a static registry by
 * WeakKey and builds and registers a new wrapper on a miss. Enum-typed properties convert between
 * framework and interop enums by numeric value in both directions. The indexed Recipients property
 * is split into a getter method and a setter method.
 */
using Prirevia.Office.Wrappers;
using Office = Microsoft.Office.Core;
using F = Prirevia.Office.Framework.Excel;
namespace Prirevia.Office.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	/// <summary>
	/// Summary description for RoutingSlip.
	/// </summary>
	public class RoutingSlip : F.RoutingSlip, Prirevia.Office.Framework.IWrapperObject
	{
		private Excel.RoutingSlip m_obj;
		private WeakWrapper<RoutingSlip> m_WeakWrapper;
		private static WrapperDictionary<RoutingSlip> s_Instances = new WrapperDictionary<RoutingSlip>();
		public static RoutingSlip Create(Excel.RoutingSlip obj)
		{
			RoutingSlip r = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				r = s_Instances.Find(key);
				if (r == null)
				{
					r = new RoutingSlip(obj,key);
				}
			}
			return r;
		}
		public static RoutingSlip Create(object obj)
		{
			if (!(obj is Excel.RoutingSlip))
			{
				return obj as RoutingSlip;
			}
			return Create(obj as Excel.RoutingSlip);
		}
		private RoutingSlip(Excel.RoutingSlip obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<RoutingSlip>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~RoutingSlip() 
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region Wrapped methods
		public F.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public F.XlCreator Creator
		{
			get { return (F.XlCreator)m_obj.Creator; }
		}
		/// <summary>
		/// The getter casts interop to framework and the setter casts back, so a framework value
		/// with no interop counterpart still reaches COM as its raw number.
		/// </summary>
		public F.XlRoutingSlipDelivery Delivery
		{
			get { return (F.XlRoutingSlipDelivery)m_obj.Delivery; }
			set { m_obj.Delivery = (Microsoft.Office.Interop.Excel.XlRoutingSlipDelivery)value; }
		}
		public object Message
		{
			get { return m_obj.Message; }
			set { m_obj.Message = value; }
		}
		/// <summary>
		/// Index is passed as an untyped object, and the result comes back untyped and unwrapped.
		/// </summary>
		public object get_Recipients(object Index)
		{
			return m_obj.get_Recipients(Index);
		}
		/// <summary>
		/// RHS is the value written at Index on the COM object.
		/// </summary>
		public void set_Recipients(object Index, object RHS)
		{
			m_obj.set_Recipients(Index, RHS);
		}

		public object Reset()
		{
			return m_obj.Reset();
		}
		public bool ReturnWhenDone
		{
			get { return m_obj.ReturnWhenDone; }
			set { m_obj.ReturnWhenDone = value; }
		}
		/// <summary>
		/// Read-only here; the COM status is cast by value into the framework enum.
		/// </summary>
		public F.XlRoutingSlipStatus Status
		{
			get { return (F.XlRoutingSlipStatus)m_obj.Status; }
		}
		public object Subject
		{
			get { return m_obj.Subject; }
			set { m_obj.Subject = value; }
		}
		public bool TrackStatus
		{
			get { return m_obj.TrackStatus; }
			set { m_obj.TrackStatus = value; }
		}

		#endregion
	}

}
