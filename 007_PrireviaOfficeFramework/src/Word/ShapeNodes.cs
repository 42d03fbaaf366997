/*
 * Defines the editable node list behind Shape.Nodes and ShapeRange.Nodes. Nodes are read through
 * get_Item or enumeration, and changed by int index through Delete, Insert and the Set methods.
 */
using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Core;


namespace Prirevia.Office.Framework.Word
{
	#region WCF_Interface
	[Guid("2D9BA1B0-0E76-11d3-B5AA-006008B0E5F2")]
	public interface ShapeNodes
	{
        #region Methods

        void Delete(int Index);
        bool Equals(object x);
        /// <summary>
        /// Unlike the int Index of the editing methods, this index is a ref object, so the caller
        /// passes a variable.
        /// </summary>
        ShapeNode get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Takes three coordinate pairs, X1/Y1 through X3/Y3, together with the segment and editing
        /// types.
        /// </summary>
        void Insert(int Index, MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        object Parent { get; }
        void SetEditingType(int Index, MsoEditingType EditingType);
        void SetPosition(int Index, float X1, float Y1);
        void SetSegmentType(int Index, MsoSegmentType SegmentType);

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
