using System;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for LayoutBlock.
	/// </summary>
	[Serializable]
	public abstract class LayoutBlock : LayoutItem
	{
		/// <summary>
		/// The items held inside this block.
		/// </summary>
		public abstract LayoutItem[] Contents{get;}
	}
}
