/*
 * Defines a read-only node in the Nodes collection of a shape, with its EditingType, SegmentType
 * and Points, the last typed as object; ShapeNodes.get_Item returns it.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1B1-0E76-11d3-B5AA-006008B0E5F2")]
	public interface ShapeNode
	{
        #region Methods

        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }

        #endregion 

        #region Properties

        Application Application { get; }
        int Creator { get; }
        MsoEditingType EditingType { get; }
        object Points { get; }
        MsoSegmentType SegmentType { get; }
        object UnderlyingCOMObject { get; }

        #endregion 
	}
	#endregion
}
