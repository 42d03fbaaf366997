/*
 * Defines the list of SmartTagAction objects reachable from a SmartTag or a SmartTagType, read
 * through get_Item with a ref object index or by enumeration, with Count and ReloadActions.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1C8-0E76-11d3-B5AA-006008B0E5F2")]
	public interface SmartTagActions
	{
        #region Methods

        bool Equals(object x);
        SmartTagAction get_Item(ref object Index);
        /// <summary>
        /// Items come back as object and must be cast to SmartTagAction.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        void ReloadActions();

        #endregion 

        #region Properties

        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
