/*
 * Holds the two strings that identify a report prompt, with the conversation string passed at
 * construction exposed as PromptID.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using GalnoVex.Communications;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Engine.DataSource;

namespace Prirevia.DALBENOR.DataSource
{
    public class ReportPrompt : IReportPrompt
    {
        private string m_conversation = string.Empty;
        private string m_promptURL = string.Empty;

        /// <summary>
        /// Both arguments are stored as given, so a null argument replaces the empty-string
        /// defaults.
        /// </summary>
        public ReportPrompt(string conversation, string promptURL)
            : base()
        {
            m_conversation = conversation;
            m_promptURL = promptURL;
        }

        /// <summary>
        /// Gets/Sets prompt ID
        /// </summary>
        public string PromptID { get { return m_conversation; } set { m_conversation = value; } }
        /// <summary>
        /// Gets/Sets prompt URL
        /// </summary>
        public string PromptURL { get { return m_promptURL; } set { m_promptURL = value; } }
    }
}
