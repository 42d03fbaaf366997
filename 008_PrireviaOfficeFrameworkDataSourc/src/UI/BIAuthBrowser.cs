/*
 * Browser window for the sign-on step whose public methods are exposed to COM callers, which can
 * hand back session values and end the dialog. The Set methods store values, of which the context
 * id and prompt id can be read back through properties, and FinishCollectPrompts and OnClose close
 * the window. On close the dialog result is OK only if OnClose(0) was called first;
 * UILogon.BrowserLogon treats OK as a successful logon and then reads CAFContextId.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI;

namespace Prirevia.Office.Framework.DataSource.Taldevio.UI
{
    [ComVisible(true)]
    public class BIAuthBrowser : Browser
    {
        #region Data

        protected string m_CAFContextId = string.Empty;
        protected string m_CookieCRN = string.Empty;
        protected string m_CookieASTicket = string.Empty;
        protected string m_CookieCAMPassport = string.Empty;

        protected string m_promptid = string.Empty;

        private bool m_MaximizeFlag = false;

        private Int32 m_OwnerHwnd = 0;

        private bool m_CollectPrompts = false;
        /// <summary>
        /// Set only by OnClose(0) and never reset, so once it is set every later close reports OK.
        /// </summary>
        protected bool m_bClosedByExternal = false;
        #endregion
        #region Properties
        // CAFContextId
        public string CAFContextId
        {
            get { return m_CAFContextId; }
        }

        public string PromptID
        {
            get { return m_promptid; }
        }


        //CollectPrompts
        public bool CollectPrompts
        {
            get { return m_CollectPrompts; }
        }

        // MaximizeFlag
        public bool MaximizeFlag
        {
            get { return this.m_MaximizeFlag; }
            set { this.m_MaximizeFlag = value; }
        }

        // OwnerHwnd
        public Int32 OwnerHwnd
        {
            get { return this.m_OwnerHwnd; }
            set { this.m_OwnerHwnd = value; }
        }
        #endregion

        #region Public Methods

        public BIAuthBrowser()
        {
            // Subscribed in the constructor so the dialog result is set on every close, whichever
            // method triggered it.
            this.BrowserClosed += new EventHandler<FormClosedEventArgs>(BIAuthBrowser_FormClosed);
        }

        void BIAuthBrowser_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = m_bClosedByExternal ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Each Has method returns a constant true, independent of any state.
        /// </summary>
        public bool HasOnClose()
        {
            return true;
        }

        public bool HasSetPassport()
        {
            return true;
        }

        public bool HasSetCAFContextId()
        {
            return true;
        }

        public bool HasSetASTicket()
        {
            return true;
        }

        public bool HasFinishCollectPrompts()
        {
            return true;
        }

        public bool HasSetCookie()
        {
            return true;
        }

        public void SetPassport(string cookie)
        {
            this.m_CookieCAMPassport = cookie;
        }

        public void SetCAFContextId(string sCAFContextId)
        {
            // An empty id is ignored, so a later empty call cannot erase an id already stored;
            // null is not equal to string.Empty and does overwrite it.
            if (sCAFContextId != string.Empty)
            {
                this.m_CAFContextId = sCAFContextId;
            }
        }

        public void SetASTicket(string cookie)
        {
            this.m_CookieASTicket = cookie;
        }

        public void SetCookie(string cookie)
        {
            m_CookieCRN = cookie;
        }

        public bool HasSetPromptId()
        {
            return true;
        }

        public void SetPromptId(string promptId)
        {
            this.m_promptid = promptId;
        }

        public void FinishCollectPrompts(int success)
        {
            // 1 means success; any other value clears the flag. Closing here leaves
            // m_bClosedByExternal unchanged, so this path alone yields Cancel.
            if (success == 1)
            {
                m_CollectPrompts = true;
            }
            else
            {
                m_CollectPrompts = false;
            }
            Close();
        }

        public void OnClose(int flag)
        {
            // Only flag 0 marks the close as OK; any other flag closes with Cancel unless an
            // earlier OnClose(0) already set the mark.
            if (flag == 0)
            {
                m_bClosedByExternal = true;
            }
            Close();
        }

        #endregion
    }
}
