// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface Assistant
    {
        global::Microsoft.Office.Core.MsoAnimationType Animation { get; set; }
        object Application { get; }
        bool AssistWithAlerts { get; set; }
        bool AssistWithHelp { get; set; }
        bool AssistWithWizards { get; set; }
        global::Microsoft.Office.Core.MsoBalloonErrorType BalloonError { get; }
        int Creator { get; }
        bool FeatureTips { get; set; }
        string FileName { get; set; }
        bool GuessHelp { get; set; }
        bool HighPriorityTips { get; set; }
        string Item { get; }
        bool KeyboardShortcutTips { get; set; }
        int Left { get; set; }
        bool MouseTips { get; set; }
        bool MoveWhenInTheWay { get; set; }
        string Name { get; }
        global::Microsoft.Office.Core.Balloon NewBalloon { get; }
        bool On { get; set; }
        object Parent { get; }
        bool Reduced { get; set; }
        bool SearchWhenProgramming { get; set; }
        bool Sounds { get; set; }
        bool TipOfDay { get; set; }
        int Top { get; set; }
        bool Visible { get; set; }
        /// <summary>
        /// Animation must be passed here, whereas Office's interop marks it optional so callers may
        /// leave it out.
        /// </summary>
        void ActivateWizard(int WizardID, global::Microsoft.Office.Core.MsoWizardActType p2, object Animation);
        int DoAlert(string bstrAlertTitle, string bstrAlertText, global::Microsoft.Office.Core.MsoAlertButtonType p3, global::Microsoft.Office.Core.MsoAlertIconType p4, global::Microsoft.Office.Core.MsoAlertDefaultType p5, global::Microsoft.Office.Core.MsoAlertCancelType p6, bool varfSysAlert);
        void EndWizard(int WizardID, bool varfSuccess, object Animation);
        void Help();
        void Move(int xLeft, int yTop);
        void ResetTips();
        int StartWizard(bool On, string Callback, int PrivateX, object Animation, object CustomTeaser, object Top, object Left, object Bottom, object Right);
    }
}
