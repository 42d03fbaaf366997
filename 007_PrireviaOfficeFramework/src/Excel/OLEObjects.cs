namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for OLEObjects interface
    /// </summary>
    public interface OLEObjects
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        bool AutoLoad { get; set; }

        /// <summary>
        /// Border and Interior are get-only; change them through the returned objects, not by
        /// assigning new ones.
        /// </summary>
        Border Border { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Enabled { get; set; }

        double Height { get; set; }

        Interior Interior { get; }

        double Left { get; set; }

        bool Locked { get; set; }

        string OnAction { get; set; }

        object Placement { get; set; }

        bool PrintObject { get; set; }

        bool Shadow { get; set; }

        ShapeRange ShapeRange { get; }

        string SourceName { get; set; }

        double Top { get; set; }

        bool Visible { get; set; }

        double Width { get; set; }

        /// <summary>
        /// ZOrder is get-only; move objects with BringToFront and SendToBack instead.
        /// </summary>
        int ZOrder { get; }

        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Every argument is object typed and positional, so a value in the wrong slot still
        /// compiles. Left, Top, Width and Height here only place the new object and are separate
        /// from the settable properties.
        /// </summary>
        OLEObject Add(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height);

        object BringToFront();

        object Copy();

        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

        object Cut();

        object Delete();

        object Duplicate();

        GroupObject Group();

        object Item(object Index);

        object Select(object Replace);

        object SendToBack();

        /// <summary>
        /// Keep these declared as they are; every implementer must supply each _Dummy member.
        /// </summary>
        void _Dummy12();

        void _Dummy15();

        void _Dummy22();

        void _Dummy3();

        void _Dummy30();

        void _Dummy32();

        void _Dummy33();

        void _Dummy34();

        void _Dummy36();

        void _Dummy37();

        void _Dummy38();

        void _Dummy39();

        void _Dummy40();

        void _Dummy41();
    }
}
