/*
 * Matches AppEvents.SheetSelectionChange: an untyped sheet plus the Range target.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);
}
