/*
 * Matches AppEvents.SheetBeforeDoubleClick; the handler can write Cancel back by reference.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetBeforeDoubleClickEventHandler(object Sh, Range Target, ref bool Cancel);
}
