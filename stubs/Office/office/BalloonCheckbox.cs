// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface BalloonCheckbox
    {
        object Application { get; }
        bool Checked { get; set; }
        int Creator { get; }
        string Item { get; }
        string Name { get; }
        object Parent { get; }
        string Text { get; set; }
    }
}
