/*
 * Defines a tag type with a Name and a FriendlyName, linked to the SmartTagActions and
 * SmartTagRecognizers collections that belong to it; SmartTagTypes.get_Item returns it.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1C5-0E76-11d3-B5AA-006008B0E5F2")]
	public interface SmartTagType
	{
        #region Methods

        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }

        #endregion 

        #region Properties

        Application Application { get; }
        int Creator { get; }
        string FriendlyName { get; }
        string Name { get; }
        /// <summary>
        /// Uses the same SmartTagActions collection type that SmartTag.SmartTagActions returns.
        /// </summary>
        SmartTagActions SmartTagActions { get; }
        SmartTagRecognizers SmartTagRecognizers { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
