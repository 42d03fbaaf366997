using System.Windows.Forms;

namespace Prirevia.Office.Framework.DataSource.Taldevio.UI
{
    /// <summary>
    /// Asks for the user name and password of an HTTP or proxy logon.
    /// </summary>
    public class HttpLogon : Form
    {
        /// <summary>
        /// Public so the caller can read the entered name and password after the dialog returns.
        /// </summary>
        public TextBox txtUsername;
        public TextBox txtPassword;
        private Label lblUsername;
        private Label lblPassword;
        private Button btnOK;
        private Button btnCancel;

        public HttpLogon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK and Cancel set DialogResult, so they close a modal dialog without click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            lblUsername = new Label();
            lblPassword = new Label();
            txtUsername = new TextBox();
            txtPassword = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();

            lblUsername.Text = Resource.getMessage("MSG_USERNAME");
            lblUsername.SetBounds(12, 15, 90, 20);
            txtUsername.SetBounds(108, 12, 200, 20);

            lblPassword.Text = Resource.getMessage("MSG_PASSWORD");
            lblPassword.SetBounds(12, 45, 90, 20);
            txtPassword.SetBounds(108, 42, 200, 20);
            txtPassword.UseSystemPasswordChar = true;

            btnOK.Text = Resource.getMessage("MSG_OK");
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(152, 78, 75, 23);

            btnCancel.Text = Resource.getMessage("MSG_CANCEL");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(233, 78, 75, 23);

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(320, 112);
            Controls.AddRange(new Control[] { lblUsername, txtUsername, lblPassword, txtPassword, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
