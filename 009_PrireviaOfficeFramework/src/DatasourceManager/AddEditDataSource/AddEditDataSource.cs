/*
 * Collects a data source's type, server location and friendly name in a small dialog, but stores
 * nothing itself. Save and Test hand the values to subscribers through DataSourceSaveEventArgs,
 * and subscribers can answer through ConfirmReplace and the Show methods. The Save button is
 * enabled only while a type is selected and both text fields hold non-blank text. Test Connection
 * follows the server field alone. Call SetDSTypes before Set, because Set picks the type by
 * matching it against items already in the drop-down.
 */
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework.UI.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Prirevia.Office.Framework.UI.Forms.PreferencesManager;

namespace Prirevia.Office.Framework.DatasourceManager.AddEditDataSource
{
    public partial class AddEditDataSource : Form, IOfficeForm, IOfficeUserControl
    {
        /// <summary>
        /// Grey outline colour used by OnPaint to draw borders around the text boxes and the type
        /// drop-down.
        /// </summary>
        private static readonly Color PenColor = Color.FromArgb(174, 184, 184);

        #region " Constructor "

        /// <summary>
        /// Replaces the designer captions with localized text and wires validation. Save starts
        /// disabled because both text fields are empty at this point.
        /// </summary>
        public AddEditDataSource()
        {
            // Constructor to set up correct screen items:
            InitializeComponent();

            // Add all text to fields:
            Text = Resource.getMessage("MSG_EDITADDDATASOURCE", null);
            lbl_Friendly.Text = Resource.getMessage("MSG_COLUMNFRIENDLYNAME", null);
            lbl_Type.Text = Resource.getMessage("MSG_COLUMNDATASOURCE", null);
            lbl_ServerURI.Text = Resource.getMessage("MSG_COLUMNSYSTEM_URL", null);
            bnTestConnection.Text = Resource.getMessage("MSG_TEST_CONNECTION_CAPTION", null);
            bnCancel.Text = Resource.getMessage("MSG_PRF_CANCEL", null);
            bnSave.Text = Resource.getMessage("MSG_PRF_SAVE", null);

            // Add events:
            KeyUp += AddEditDataSource_KeyUp;
            // The text boxes route KeyDown into the form's KeyUp handler, so Escape and Ctrl+A act
            // as soon as the key goes down inside a field.
            txtServerLocation.KeyDown += AddEditDataSource_KeyUp;
            txtFriendlyName.KeyDown += AddEditDataSource_KeyUp;
            // Enter and Leave clear and restore AcceptButton, so pressing Return while typing the
            // server does not trigger Save.
            txtServerLocation.Enter += txtServerLocation_Enter;
            txtServerLocation.Leave += txtServerLocation_Leave;
            txtServerLocation.TextChanged += txtServerLocation_TextChanged;
            // SelectionChangeCommitted fires only on a user choice, not when code sets
            // SelectedIndex or SelectedItem.
            cbDSType.SelectionChangeCommitted += ValidateSaveAction;
            // The server field has two TextChanged handlers: one for Test Connection state and one
            // for Save state.
            txtServerLocation.TextChanged += ValidateSaveAction;
            txtFriendlyName.TextChanged += ValidateSaveAction;

            // Custom settings:
            ShowIcon = false;
            // Enabled and the primary styling are set together, because PrimaryButtonToggle only
            // restyles the button and does not disable it.
            bnSave.Enabled = false;
            PrimaryButtonToggle(bnSave, false);

            // Preferences manager:
            PreferencesManager.AttachForm(this);
        }

        #endregion " Constructor "

        #region " Button State "

        /// <summary>
        /// Only applies primary enabled or disabled styling, through a new PreferencesManager each
        /// call; the caller sets Enabled separately.
        /// </summary>
        private void PrimaryButtonToggle(Button bn, bool enable)
        {
            if (enable)
            {
                new PreferencesManager().SetButtonPrimaryEnabled(bn);
            }
            else
            {
                new PreferencesManager().SetButtonPrimaryDisabled(bn);
            }
        }

        /// <summary>
        /// Same as PrimaryButtonToggle, but with the standard button style.
        /// </summary>
        private void ButtonToggle(Button bn, bool enable)
        {
            if (enable)
            {
                new PreferencesManager().SetButtonStandardEnabled(bn);
            }
            else
            {
                new PreferencesManager().SetButtonStandardDisabled(bn);
            }
        }

        #endregion " Button State "

        #region " Prefences & Styling "

        /// <summary>
        /// Sets the text boxes borderless and draws a 1-pixel frame on the form 2 pixels outside
        /// each control. For a 330×20 box at (5, 59), the frame starts at (3, 57) and measures
        /// 333×26.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Add a border around text entry fields
            base.OnPaint(e);
            using (var pen = new Pen(PenColor, 1.0f))
            {
                txtServerLocation.BorderStyle = BorderStyle.None;
                txtFriendlyName.BorderStyle = BorderStyle.None;
                e.Graphics.DrawRectangle(pen, txtServerLocation.Location.X - 2, txtServerLocation.Location.Y - 2,
                                             txtServerLocation.Width + 3, txtServerLocation.Height + 6);
                e.Graphics.DrawRectangle(pen, txtFriendlyName.Location.X - 2, txtFriendlyName.Location.Y - 2,
                                             txtFriendlyName.Width + 3, txtFriendlyName.Height + 6);
                e.Graphics.DrawRectangle(pen, cbDSType.Location.X - 2, cbDSType.Location.Y - 2,
                                             cbDSType.Width + 3, cbDSType.Height + 3);
            }
        }

        /// <summary>
        /// A null array is ignored. Items are appended to any existing ones, and the first item is
        /// selected only when the array is non-empty. Setting SelectedIndex here does not run
        /// ValidateSaveAction.
        /// </summary>
        public void SetDSTypes(string[] types)
        {
            if (types == null) { return; }
            cbDSType.Items.AddRange(types);
            if (types.Length > 0)
            {
                cbDSType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Applies size, colours, fonts and vertical layout, and pairs each input with its label
        /// for accessibility. Save gets enabled or disabled styling from its current Enabled state,
        /// so restyling does not contradict the validation result.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            // Set size:
            pm.SetSize(this, new Size(400, 240), 1.5);

            // Set css class:
            Control[] controls = new Control[] { lbl_Type, cbDSType, lbl_ServerURI, txtServerLocation,
                                                 lbl_Friendly, txtFriendlyName};
            const int verticalSpace = 15;
            pm.SetForeColor(ColorSelector.ControlForeColor, controls);
            pm.SetStandardFont(controls);
            pm.SetStandardVerticalControls(verticalSpace, controls);

            var accessibles = new List<Control[]>();
            accessibles.Add(new Control[] { cbDSType, lbl_Type });
            accessibles.Add(new Control[] { txtFriendlyName, lbl_Friendly });
            accessibles.Add(new Control[] { txtServerLocation, lbl_ServerURI });
            pm.addAccessibleControl(accessibles);

            // Buttons:
            pm.SetButtonStandard(bnCancel);
            pm.SetButtonStandard(bnTestConnection);
            if (bnSave.Enabled)
            {
                pm.SetButtonPrimaryEnabled(bnSave);
            }
            else
            {
                pm.SetButtonPrimaryDisabled(bnSave);
            }
            // Lines the three buttons up against the right edge of the friendly-name box.
            pm.SetButtonArray(txtFriendlyName.Right, bnTestConnection, bnSave, bnCancel);

            // Background colours:
            pm.SetBackColor(ColorSelector.ControlBackColor, this);
        }

        #endregion " Preferences & Styling "

        #region " Access Methods "

        /// <summary>
        /// All three values are required; if any is null, the form is left unchanged.
        /// </summary>
        public void Set(string type, string server, string name)
        {
            // Set a data source to show for edit:
            if (type == null || server == null || name == null) { return; }

            // Name only needs to be the display name (eg, the data source name in the studio):
            cbDSType.SelectedItem = type;
            // The type is selected before the texts are assigned, because their TextChanged runs
            // ValidateSaveAction, which needs SelectedItem already set to enable Save.
            txtServerLocation.Text = server;
            txtFriendlyName.Text = name;
        }

        #endregion " Access Methods "

        #region " Validation Utilities "

        private string GetServerLocation()
        {
            try
            {
                var uri = new Uri(txtServerLocation.Text.Trim());
                return uri.AbsoluteUri;
            }
            catch (Exception ex)
            {
                // Let the parent know something is wrong, otherwise the wrong url is accepted.
                Service.Instance.UIManager.DoExtendedErrorMessage(ex.Message, Resource.getMessage("MSG_INVALID_URL", null));
            }
            return string.Empty;
        }

        /// <summary>
        /// Checks only for blank text. URI syntax is checked later, by GetServerLocation.
        /// </summary>
        private bool IsServerEmpty()
        {
            // Quick pass over for white space only:
            return string.IsNullOrWhiteSpace(txtServerLocation.Text);
        }

        private string GetFriendlyName()
        {
            return txtFriendlyName.Text.Trim();
        }

        private string GetDataSourceText()
        {
            return cbDSType.Text.Trim();
        }

        /// <summary>
        /// Uses SelectedItem rather than the combo text to confirm a type. Trimmed friendly names
        /// and whitespace-only servers count as empty.
        /// </summary>
        private void ValidateSaveAction(object sender, EventArgs e)
        {
            // Look for valid data source, friendly name and server before saving:
            if ((cbDSType.SelectedItem == null) || IsServerEmpty() || GetFriendlyName().Length == 0)
            {
                bnSave.Enabled = false;
                PrimaryButtonToggle(bnSave, false);
            }
            else
            {
                bnSave.Enabled = true;
                PrimaryButtonToggle(bnSave, true);
            }
        }

        #endregion " Validation Utilities "

        #region " Form Events / Methods "

        /// <summary>
        /// Both events carry the trimmed type text, the normalized server URI and the trimmed
        /// friendly name.
        /// </summary>
        public event EventHandler<DataSourceSaveEventArgs> Save;
        public event EventHandler<DataSourceSaveEventArgs> Test;

        // make sure mouse events are matched the current doc color.
        private void bnSave_MouseEnter(object sender, EventArgs e) { ButtonPrimaryHover(sender as Button); }
        /// <summary>
        /// The hover and regular helpers come from the static import of PreferencesManager and
        /// restyle the button the mouse is over.
        /// </summary>
        private void bnSave_MouseLeave(object sender, EventArgs e) { ButtonPrimaryRegular(sender as Button); }

        private void bnCancel_MouseEnter(object sender, EventArgs e) { ButtonStandardHover(sender as Button); }
        private void bnCancel_MouseLeave(object sender, EventArgs e) { ButtonStandardRegular(sender as Button); }
        private void bnTestConnection_MouseEnter(object sender, EventArgs e) { ButtonStandardHover(sender as Button); }
        private void bnTestConnection_MouseLeave(object sender, EventArgs e) { ButtonStandardRegular(sender as Button); }

        private void txtServerLocation_Leave(object sender, EventArgs e)
        {
            // Leaving the server (URI) so add return actions:
            AcceptButton = bnSave;
        }

        private void txtServerLocation_Enter(object sender, EventArgs e)
        {
            // Remove the return action while editing the server (URI):
            AcceptButton = null;
        }

        #region " Validate Add / Save " "Test Connection"

        /// <summary>
        /// Test Connection needs only a non-blank server, independent of the type and name.
        /// </summary>
        private void txtServerLocation_TextChanged(object sender, EventArgs e)
        {
            // Enables or disables the Test Connection button for this method:
            var isEmpty = IsServerEmpty();
            bnTestConnection.Enabled = !isEmpty;
            ButtonToggle(bnTestConnection, !isEmpty);
        }

        #endregion " Validate Add / Save Button state "

        #region " Key Handling "

        /// <summary>
        /// Escape closes the form from the form or either text box. Ctrl+A selects all only when
        /// the sender is a TextBox, so the form-level KeyUp never selects text.
        /// </summary>
        private void AddEditDataSource_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Cancel any entry
                Close();
                return;
            }
            if (e.KeyCode == Keys.A)
            {
                // Ctrl + a to select all, but only in a textbox.
                if ((sender is TextBox) && (Control.ModifierKeys == Keys.Control))
                {
                    (sender as TextBox).SelectAll();
                }
            }
        }

        #endregion " Key Handling "

        #region " Public Notifications "

        /// <summary>
        /// Yes is the only answer that returns true; No, Cancel and closing the box all return
        /// false.
        /// </summary>
        public bool ConfirmReplace(string friendlyName)
        {
            DialogResult confirm = MessageBox.Show(this, Resource.getMessage("MSG_OVERWRITE_CONFIRMATION_STR", new object[] { friendlyName }),
                           Resource.getMessage("MSG_OVERWRITE_CONFIRMATION", null),
                           MessageBoxButtons.YesNoCancel);
            return confirm == DialogResult.Yes;
        }

        /// <summary>
        /// MessageBoxEx is shown modally, owned by this form, with the error and its details in
        /// separate parts.
        /// </summary>
        public void ShowTestConnectionFailure(string err, string details)
        {
            // Show a modal dialog with the error details:
            var msg = new MessageBoxEx();
            msg.Text = Resource.getMessage("MSG_TEST_CONNECTION_CAPTION", null);
            msg.ErrorMessage = err;
            msg.ExtendedMessage = details;
            msg.ShowDialog(this);
        }


        public void ShowTestConnectionSuccess()
        {
            MessageBox.Show(this, Resource.getMessage("MSG_SERVER_TEST_OK", null),
                            Resource.getMessage("MSG_TEST_CONNECTION_CAPTION", null));
        }

        /// <summary>
        /// The parameter name is formatted into the localized message.
        /// </summary>
        public void ShowInvalidParameter(string parameter)
        {
            // Notify of an invalid parameter:
            MessageBox.Show(Resource.getMessage("MSG_DSM_INVALIDPARAM", new object[] { parameter }),
                            Resource.getMessage("MSG_DSM_INVALIDPARAMTITLE", null));
        }

        #endregion " Public Notifications "

        #region " Button Click Actions "

        /// <summary>
        /// Re-checks the fields before raising Save. GetServerLocation runs inside the event
        /// arguments, so an unparsable server shows an error and Save is still raised with an empty
        /// server.
        /// </summary>
        private void bnSave_Click(object sender, EventArgs e)
        {
            // Quick check:
            if (GetDataSourceText() != string.Empty &&
                GetFriendlyName() != string.Empty &&
                !IsServerEmpty())
            {
                // Notify to save:
                Save?.Invoke(this, new DataSourceSaveEventArgs(GetDataSourceText(), GetServerLocation(), GetFriendlyName()));
            }
            else
            {
                // Show some action to fix the issue(s):
                if (GetDataSourceText() == string.Empty)
                {
                    MessageBox.Show(Resource.getMessage("MSG_ADDEDITFORM_DSTYPENOTDEFINED", null));
                }
                else
                {
                    if (IsServerEmpty())
                    {
                        MessageBox.Show(Resource.getMessage("MSG_ADDEDITFORM_SYSTEMURLNOTDEFINED", null));
                    }
                    else
                    {
                        if (GetFriendlyName() == string.Empty)
                        {
                            MessageBox.Show(Resource.getMessage("MSG_ADDEDITFORM_FRIENDLYNAMENOTDEFINED", null));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Close ends the dialog; bnCancel also carries DialogResult.Cancel from the designer.
        /// </summary>
        private void bnCancel_Click(object sender, EventArgs e)
        {
            // Hide and leave:
            Close();
        }

        private void bnTestConnection_Click(object sender, EventArgs e)
        {
            // No field check is done here; this relies on the button being enabled only while the
            // server field is non-blank.
            Test?.Invoke(this, new DataSourceSaveEventArgs(GetDataSourceText(), GetServerLocation(), GetFriendlyName()));
        }

        #endregion " Button Click Actions "

        #endregion " Form Events / Methods "
    }
}
