/*
 * Declares the full member set of an assistant wrapper: read-write toggles for when it helps and
 * which tips it shows, position through Left, Top and Move, animation, visibility and sound state,
 * alert and wizard calls, and NewBalloon for getting Balloon wrappers. ActivateWizard and
 * EndWizard both take an int WizardID and an untyped Animation, while StartWizard returns an int.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for Assistant interface
    /// </summary>
    public interface Assistant
    {

        void ActivateWizard(int WizardID, MsoWizardActType act, object Animation);

        MsoAnimationType Animation { get; set; }

        object Application { get; }

        bool AssistWithAlerts { get; set; }

        bool AssistWithHelp { get; set; }

        bool AssistWithWizards { get; set; }

        MsoBalloonErrorType BalloonError { get; }

        int Creator { get; }

        /// <summary>
        /// DoAlert takes a title and text, four enum choices for buttons, icon, default and cancel
        /// behaviour, and a system-alert flag, and returns an int result.
        /// </summary>
        int DoAlert(string bstrAlertTitle, string bstrAlertText, MsoAlertButtonType alb, MsoAlertIconType alc, MsoAlertDefaultType ald, MsoAlertCancelType alq, bool varfSysAlert);

        void EndWizard(int WizardID, bool varfSuccess, object Animation);

        bool Equals(object x);

        bool FeatureTips { get; set; }

        string FileName { get; set; }

        int GetHashCode();

        bool GuessHelp { get; set; }

        void Help();

        bool HighPriorityTips { get; set; }

        string Item { get; }

        bool KeyboardShortcutTips { get; set; }

        int Left { get; set; }

        bool MouseTips { get; set; }

        void Move(int xLeft, int yTop);

        bool MoveWhenInTheWay { get; set; }

        string Name { get; }

        Balloon NewBalloon { get; }

        bool On { get; set; }

        object Parent { get; }

        bool Reduced { get; set; }

        void ResetTips();

        bool SearchWhenProgramming { get; set; }

        bool Sounds { get; set; }

        /// <summary>
        /// Animation, CustomTeaser and the four edge values are typed object here, unlike Move,
        /// whose xLeft and yTop are int.
        /// </summary>
        int StartWizard(bool On, string Callback, int PrivateX, object Animation, object CustomTeaser, object Top, object Left, object Bottom, object Right);

        bool TipOfDay { get; set; }

        int Top { get; set; }

        object UnderlyingCOMObject { get; }

        bool Visible { get; set; }
    }
}
