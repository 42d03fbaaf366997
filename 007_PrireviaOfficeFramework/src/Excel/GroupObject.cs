/*
 * Declares what a grouped drawing object offers in this Excel layer: position and size as doubles,
 * formatting through Border, Font and Interior, and the cells it covers as TopLeftCell and
 * BottomRightCell. Commands such as Copy, Cut, Delete, Duplicate and Ungroup return object. Many
 * settable values are typed object, such as the arrowhead, alignment and placement values. A
 * setter therefore accepts any value, and the caller must cast what the getter returns.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface GroupObject
	{
        bool AddIndent { get; set; }
        Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        bool AutoSize { get; set; }
        Border Border { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        /// <summary>
        /// Each of the four parameters is typed object, so the signature does no type check on what
        /// a caller passes.
        /// </summary>
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        /// <summary>
        /// Equals and GetHashCode are declared again here so callers can reach them through the
        /// interface. A class meets both with the members it inherits from object unless it
        /// overrides them.
        /// </summary>
        bool Equals(object x);
        Font Font { get; }
        int GetHashCode();
        double Height { get; set; }
        object HorizontalAlignment { get; set; }
        int Index { get; }
        Interior Interior { get; }
        double Left { get; set; }
        void _Dummy27();
        bool Locked { get; set; }
        string Name { get; set; }
        void _Dummy28();
        string OnAction { get; set; }
        void _Dummy30();
        void _Dummy36();
        void _Dummy37();
        void _Dummy38();
        void _Dummy41();
        void _Dummy42();
        void _Dummy43();
        void _Dummy44();
        void _Dummy45();
        void _Dummy47();
        void _Dummy48();
        void _Dummy50();
        void _Dummy52();
        void _Dummy53();
        void _Dummy54();
        void _Dummy55();
        void _Dummy56();
        void _Dummy57();
        void _Dummy58();
        void _Dummy59();
        void _Dummy60();
        void _Dummy61();
        void _Dummy62();
        void _Dummy63();
        void _Dummy65();
        void _Dummy66();
        void _Dummy67();
        void _Dummy68();
        void _Dummy70();
        void _Dummy72();
        void _Dummy73();
        void _Dummy75();
        void _Dummy77();
        object Orientation { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        int ReadingOrder { get; set; }
        bool RoundedCorners { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        /// <summary>
        /// Returns the wrapped instance as a plain object, so a caller that needs its own members
        /// must cast it first.
        /// </summary>
        object UnderlyingCOMObject { get; }
        object Ungroup();
        object VerticalAlignment { get; set; }
        int _Default { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
