using System;


namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Event contract around a refresh. BeforeRefresh receives Cancel by ref, so a handler's
	/// assignment is seen by the caller, and AfterRefresh reports Success; the two delegates below
	/// match these signatures for subscribers.
	/// </summary>
	public interface RefreshEvents
	{
		void AfterRefresh(Boolean Success);
		void BeforeRefresh(ref Boolean Cancel);
		Boolean Equals(object x);
		int GetHashCode();

		object UnderlyingCOMObject
		{
			get;
		}
	}

	public delegate void RefreshEvents_AfterRefreshEventHandler(Boolean Success);

	public delegate void RefreshEvents_BeforeRefreshEventHandler(ref Boolean Cancel);
}
