namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for OptionButtons interface
    /// </summary>
    public interface OptionButtons
    {
        object UnderlyingCOMObject { get; }

        object Accelerator { get; set; }

        /// <summary>
        /// Unlike OLEObjects.Add, position and size are typed double here, so all four must be
        /// given and none can be skipped.
        /// </summary>
        OptionButton Add(double Left, double Top, double Width, double Height);

        Application Application { get; }

        Border Border { get; }

        object BringToFront();

        string Caption { get; set; }

        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);

        object Copy();

        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

        int Count { get; }

        XlCreator Creator { get; }

        object Cut();

        object Delete();

        bool Display3DShading { get; set; }

        object Duplicate();

        bool Enabled { get; set; }

        System.Collections.IEnumerator GetEnumerator();

        GroupObject Group();

        /// <summary>
        /// GroupBox is get-only; which box holds a button cannot be set through this wrapper.
        /// </summary>
        GroupBox GroupBox { get; }

        double Height { get; set; }

        Interior Interior { get; }

        object Item(object Index);

        double Left { get; set; }

        string LinkedCell { get; set; }

        bool Locked { get; set; }

        bool LockedText { get; set; }

        string OnAction { get; set; }

        object PhoneticAccelerator { get; set; }

        object Placement { get; set; }

        bool PrintObject { get; set; }

        object Select(object Replace);

        object SendToBack();

        ShapeRange ShapeRange { get; }

        string Text { get; set; }

        double Top { get; set; }

        object Value { get; set; }

        bool Visible { get; set; }

        double Width { get; set; }

        int ZOrder { get; }

        int _Default { get; set; }

        void _Dummy12();

        void _Dummy15();

        void _Dummy22();

        void _Dummy3();

        /// <summary>
        /// This is a get_ method because Characters takes Start and Length, and a C# property
        /// cannot declare named parameters.
        /// </summary>
        Characters get_Characters(object Start, object Length);
    }
}
