/*
 * Callback signature receiving a document, a window and a native window handle.
 */
using System;

namespace Prirevia.Office.Framework.Office
{
	public delegate void WindowActivation
	(
	   Object doc,
	   Object window,
	   IntPtr hwnd
	);
}
