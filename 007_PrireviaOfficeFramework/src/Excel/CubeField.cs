/*
 * Contract for a cube-field wrapper. It has read-only identity values (name, caption, value, field
 * type), read-write layout, position, visibility and drag permissions, and links to its pivot
 * fields and tree-view control. Apart from the property setters, it can be changed through Delete
 * and AddMemberPropertyField.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface CubeField
    {
        /// <summary>
        /// PropertyOrder is typed object, so any value compiles; which values are accepted is left
        /// to the implementing class.
        /// </summary>
        void AddMemberPropertyField(string Property, object PropertyOrder);

        Application Application { get; }

        string Caption { get; }

        XlCreator Creator { get; }

        XlCubeFieldType CubeFieldType { get; }

        void Delete();

        bool DragToColumn { get; set; }

        bool DragToData { get; set; }

        bool DragToHide { get; set; }

        bool DragToPage { get; set; }

        bool DragToRow { get; set; }

        bool EnableMultiplePageItems { get; set; }

        /// <summary>
        /// Equals and GetHashCode restate object's members, so any implementing class already
        /// satisfies them through its inherited public methods.
        /// </summary>
        bool Equals(object x);

        int GetHashCode();

        bool HasMemberProperties { get; }

        int HiddenLevels { get; set; }

        XlLayoutFormType LayoutForm { get; set; }

        XlSubtototalLocationType LayoutSubtotalLocation { get; set; }

        string Name { get; }

        XlPivotFieldOrientation Orientation { get; set; }

        PivotFields PivotFields { get; }

        int Position { get; set; }

        bool ShowInFieldList { get; set; }

        TreeviewControl TreeviewControl { get; }

        object UnderlyingCOMObject { get; }

        string Value { get; }
    }
}
