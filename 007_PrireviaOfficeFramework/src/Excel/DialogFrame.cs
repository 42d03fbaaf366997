/*
 * Contract for a dialog frame: a positioned, sized, named object with caption and text, lock
 * flags, an OnAction string, spell checking, picture copying and character access. It also
 * declares fourteen _Dummy members.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface DialogFrame
    {
        /// <summary>
        /// Each _Dummy member has no parameters or result, yet an implementing class must still
        /// provide it.
        /// </summary>
        void _Dummy10();

        void _Dummy12();

        void _Dummy17();

        void _Dummy18();

        void _Dummy20();

        void _Dummy22();

        void _Dummy23();

        void _Dummy25();

        void _Dummy3();

        void _Dummy4();

        void _Dummy5();

        void _Dummy7();

        void _Dummy8();

        void _Dummy9();

        Application Application { get; }

        string Caption { get; set; }

        /// <summary>
        /// All four CheckSpelling arguments are typed object, so the contract does not constrain
        /// them.
        /// </summary>
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);

        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

        XlCreator Creator { get; }

        bool Equals(object x);

        Characters get_Characters(object Start, object Length);

        int GetHashCode();

        double Height { get; set; }

        double Left { get; set; }

        bool Locked { get; set; }

        bool LockedText { get; set; }

        string Name { get; set; }

        string OnAction { get; set; }

        /// <summary>
        /// Select here takes a Replace argument, unlike the parameterless Select on DataLabel.
        /// </summary>
        object Select(object Replace);

        ShapeRange ShapeRange { get; }

        string Text { get; set; }

        double Top { get; set; }

        object UnderlyingCOMObject { get; }
        
        double Width { get; set; }

    }
}
