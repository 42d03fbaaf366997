using System;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for LayoutReference.
	/// </summary>
	[Serializable]
	public abstract class LayoutReference :LayoutItem
	{
		/// <summary>
		/// The ID of the layout item this reference points to.
		/// </summary>
		public abstract String ID{get;}
	}
}
