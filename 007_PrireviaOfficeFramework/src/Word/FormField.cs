/*
 * One form field with typed views CheckBox, DropDown and TextInput beside its read-only Type, a
 * settable Result string and read-only Range, help and status strings, entry and exit macro names,
 * and Next and Previous links for stepping from field to field; Copy, Cut, Delete and Select act
 * on it.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface FormField
    {
        Application Application { get; }
        bool CalculateOnExit { get; set; }
        CheckBox CheckBox { get; }
        void Copy();
        int Creator { get; }
        void Cut();
        void Delete();
        DropDown DropDown { get; }
        bool Enabled { get; set; }
        string EntryMacro { get; set; }
        bool Equals(object x);
        string ExitMacro { get; set; }
        int GetHashCode();
        string HelpText { get; set; }
        string Name { get; set; }
        FormField Next { get; }
        bool OwnHelp { get; set; }
        bool OwnStatus { get; set; }
        object Parent { get; }
        FormField Previous { get; }
        Range Range { get; }
        string Result { get; set; }
        void Select();
        string StatusText { get; set; }
        TextInput TextInput { get; }
        WdFieldType Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
