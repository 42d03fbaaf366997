/*
 * Defines the list of SmartTagType entries; it is indexed through get_Item with a ref object,
 * enumerable, counted and refreshed by ReloadAll.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1C6-0E76-11d3-B5AA-006008B0E5F2")]
	public interface SmartTagTypes
	{
        #region Methods

        bool Equals(object x);
        SmartTagType get_Item(ref object Index);
        /// <summary>
        /// foreach yields object items that must be cast to SmartTagType.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        void ReloadAll();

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
