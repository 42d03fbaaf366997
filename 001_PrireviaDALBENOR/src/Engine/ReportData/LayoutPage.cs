/*
 * Abstract serializable layout page identified by a string ID, with header, body and footer item
 * arrays.
 */
using System;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for LayoutPage.
	/// </summary>
	[Serializable]
	public abstract class LayoutPage
	{
		public abstract String ID{get;}
		public abstract LayoutItem[] Header{get;}
		public abstract LayoutItem[] Body{get;}
		public abstract LayoutItem[] Footer{get;}
	}
}
