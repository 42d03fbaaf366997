/*
 * Declares a wrapper that exposes an AnswerWizardFiles list and two operations on it,
 * ClearFileList and ResetFileList, alongside the common Application, Creator, Parent and COM
 * object members.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for AnswerWizard interface
    /// </summary>
    public interface AnswerWizard
    {

        object Application { get; }

        void ClearFileList();

        int Creator { get; }

        bool Equals(object x);

        AnswerWizardFiles Files { get; }

        int GetHashCode();

        object Parent { get; }

        void ResetFileList();

        object UnderlyingCOMObject { get; }
    }
}
