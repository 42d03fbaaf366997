/*
 * Defines one tag attached to text: its Name, Range, XML and XMLNode, a CustomProperties bag, and
 * the SmartTagActions offered for it, with Delete and Select to act on it.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1C0-0E76-11d3-B5AA-006008B0E5F2")]
	public interface SmartTag
	{
        #region Methods

        void Delete();
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        void Select();

        #endregion 

        #region Properties

        Application Application { get; }
        int Creator { get; }
        string DownloadURL { get; }
        string Name { get; }
        CustomProperties Properties { get; }
        Range Range { get; }
        SmartTagActions SmartTagActions { get; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// XML is a read-only string, while XMLNode returns a node object.
        /// </summary>
        string XML { get; }
        XMLNode XMLNode { get; }

        #endregion 
	}
	#endregion
}
