using System;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for LayoutItem.
	/// </summary>
	[Serializable]
	public abstract class LayoutItem
	{
		/// <summary>
		/// The style names applied to this item.
		/// </summary>
		public abstract String[] Styles{get;}
	}
}
