/*
 * Settings of a routing slip: Delivery, Message, Subject, ReturnWhenDone and TrackStatus can be
 * set, and Status is read-only. Recipients are reached by Index through get_Recipients and
 * set_Recipients, the method form C# needs for a property that takes an argument.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	public interface RoutingSlip
	{
		Application Application
		{
			get;
		}

		XlCreator Creator
		{
			get;
		}

		XlRoutingSlipDelivery Delivery { get; set; }

		Boolean Equals(object x);
		object get_Recipients(object Index);
		int GetHashCode();

		object Message { get; set; }

		object Reset();
		Boolean ReturnWhenDone { get; set; }
		void set_Recipients(object Index, object RHS);

		XlRoutingSlipStatus Status
		{
			get;
		}

		object Subject { get; set; }
		Boolean TrackStatus { get; set; }

		object UnderlyingCOMObject
		{
			get;
		}
	}
}
