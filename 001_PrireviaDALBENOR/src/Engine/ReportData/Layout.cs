/*
 * Abstract serializable layout: blocks keyed by string, and lookup of a layout page by its ID.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for Layout.
	/// </summary>
	[Serializable]
	public abstract class Layout
	{
		public abstract Dictionary<String, LayoutBlock>  ItemLayouts {get;}

		public abstract LayoutPage GetLayoutPage(String pageID);
	}
}
