/*
 * Matches AppEvents.SheetChange: an untyped sheet plus the Range target.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetChangeEventHandler(object Sh, Range Target);
}
