// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Task
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        int Height { get; set; }
        int Left { get; set; }
        string Name { get; }
        object Parent { get; }
        int Top { get; set; }
        bool Visible { get; set; }
        int Width { get; set; }
        global::Microsoft.Office.Interop.Word.WdWindowState WindowState { get; set; }
        void Activate(ref object Wait);
        void Close();
        void Move(int Left, int Top);
        void Resize(int Width, int Height);
        void SendWindowMessage(int Message, int wParam, int lParam);
    }
}
