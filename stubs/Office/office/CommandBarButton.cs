// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface CommandBarButton : global::Microsoft.Office.Core._CommandBarButton, global::Microsoft.Office.Core._CommandBarButtonEvents_Event
    {
        int accChildCount { get; }
        object accFocus { get; }
        object accParent { get; }
        object accSelection { get; }
        object Application { get; }
        bool BeginGroup { get; set; }
        bool BuiltIn { get; }
        bool BuiltInFace { get; set; }
        string Caption { get; set; }
        object Control { get; }
        int Creator { get; }
        string DescriptionText { get; set; }
        bool Enabled { get; set; }
        int FaceId { get; set; }
        int Height { get; set; }
        int HelpContextId { get; set; }
        string HelpFile { get; set; }
        global::Microsoft.Office.Core.MsoCommandBarButtonHyperlinkType HyperlinkType { get; set; }
        int Id { get; }
        int Index { get; }
        int InstanceId { get; }
        bool IsPriorityDropped { get; }
        int Left { get; }
        /// <summary>
        /// Mask and Picture are dynamic here, where Office's interop types them as
        /// stdole.IPictureDisp, so uses of their members go unchecked at compile time.
        /// </summary>
        dynamic Mask { get; set; }
        global::Microsoft.Office.Core.MsoControlOLEUsage OLEUsage { get; set; }
        string OnAction { get; set; }
        string Parameter { get; set; }
        global::Microsoft.Office.Core.CommandBar Parent { get; }
        dynamic Picture { get; set; }
        int Priority { get; set; }
        string ShortcutText { get; set; }
        global::Microsoft.Office.Core.MsoButtonState State { get; set; }
        global::Microsoft.Office.Core.MsoButtonStyle Style { get; set; }
        string Tag { get; set; }
        string TooltipText { get; set; }
        int Top { get; }
        global::Microsoft.Office.Core.MsoControlType Type { get; }
        bool Visible { get; set; }
        int Width { get; set; }
        object accHitTest(int xLeft, int yTop);
        void CopyFace();
        void Execute();
        void PasteFace();
        void Reserved1();
        void Reserved2();
        void Reserved3();
        void Reserved4();
        void Reserved5();
        void Reserved6();
        void Reserved7();
        void Reset();
        void SetFocus();
    }
}
