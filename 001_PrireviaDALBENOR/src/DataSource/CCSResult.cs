/*
 * CCSResult holds an outcome code plus a payload whose meaning depends on that code: an error
 * message, a credential object, a ReportPrompt, or the data on success. Each setter overwrites
 * both code and payload, so the last call wins. ResultTag is a separate slot that no setter
 * touches.
 */
using System;
using System.Web;
using Prirevia.DALBENOR.Engine.DataSource;

using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.DataSource
{
    public class CCSResult : IResult
    {
        private object m_object;
        /// <summary>
        /// Starts as FAILED, so a result built with the empty constructor and never set reads as a
        /// failure with a null payload.
        /// </summary>
        private ResultCodeEnum m_result = ResultCodeEnum.FAILED;
        private object m_Tag;

        public CCSResult(ResultCodeEnum res, object obj)
        {
            m_result = res;
            m_object = obj;
        }

        public CCSResult() { }

        public void SetFailure(string message)
        {
            m_result = ResultCodeEnum.FAILED;
            m_object = message;
        }
        public void SetAuthError(object cred)
        {
            m_result = ResultCodeEnum.MISSINGCREDENTIAL;
            m_object = cred;
        }
        public void SetHttpAuthError()
        {
            m_result = ResultCodeEnum.HttpAuthenticationRequired;
            m_object = null;
        }
        public void SetHttpFormAuthError(Exception ex)
        {
            m_result = ResultCodeEnum.HttpFormAuthenticationRequired;
            // Only the exception's message is kept as the payload, and ex must not be null.
            m_object = ex.Message;
        }

        public void SetObject(object obj)
        {
            m_result = ResultCodeEnum.SUCCESS;
            m_object = obj;
        }        

        public void SetPrompt(string conversationId, string promptURL)
        {
            this.SetPrompt(conversationId, promptURL, null);
        }
        public void SetPrompt(string conversationId, string promptURL, string dsURL)
        {

            m_result = ResultCodeEnum.PROMPT;

            string pServer = string.Empty;
            if (promptURL != null && dsURL != null && promptURL.StartsWith("/"))
            {
                try
                {
                    System.Uri dsUri = new System.Uri(dsURL);
                    int dsUrlHostPosition = dsURL.IndexOf(dsUri.Host);
                    pServer = dsURL.Substring(0, dsURL.IndexOf("/", dsUrlHostPosition));
                }
                catch { pServer = string.Empty; }

                // If dsURL could not be parsed or has no slash after the host, pServer stays empty
                // and the URL is left relative.
                promptURL = pServer + promptURL;
            }

            m_object = new ReportPrompt(conversationId, promptURL);
            
        }


        public ResultCodeEnum ResultCode
        {
            get { return m_result; }
        }

        public Object ResultObject
        {
            get { return m_object; }
        }

        public Object ResultTag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }
    }
}
