namespace Prirevia.Office.Framework.DatasourceManager.AddEditDataSource
{
    partial class AddEditDataSource
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cbDSType = new System.Windows.Forms.ComboBox();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.lbl_ServerURI = new System.Windows.Forms.Label();
            this.lbl_Friendly = new System.Windows.Forms.Label();
            this.txtServerLocation = new System.Windows.Forms.TextBox();
            this.txtFriendlyName = new System.Windows.Forms.TextBox();
            this.bnSave = new Prirevia.Office.Framework.UI.UserControls.PrimaryButton();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnTestConnection = new Prirevia.Office.Framework.UI.UserControls.PrimaryButton();
            this.SuspendLayout();
            // 
            // cbDSType
            // 
            this.cbDSType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDSType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDSType.FormattingEnabled = true;
            this.cbDSType.Location = new System.Drawing.Point(5, 19);
            this.cbDSType.Name = "cbDSType";
            this.cbDSType.Size = new System.Drawing.Size(135, 21);
            this.cbDSType.TabIndex = 1;
            // 
            // lbl_Type
            // 
            this.lbl_Type.AutoSize = true;
            this.lbl_Type.Location = new System.Drawing.Point(2, 2);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(97, 13);
            this.lbl_Type.TabIndex = 0;
            this.lbl_Type.Text = "Data Source Type:";
            // 
            // lbl_ServerURI
            // 
            this.lbl_ServerURI.AutoSize = true;
            this.lbl_ServerURI.Location = new System.Drawing.Point(2, 43);
            this.lbl_ServerURI.Name = "lbl_ServerURI";
            this.lbl_ServerURI.Size = new System.Drawing.Size(85, 13);
            this.lbl_ServerURI.TabIndex = 0;
            this.lbl_ServerURI.Text = "Server Location:";
            // 
            // lbl_Friendly
            // 
            this.lbl_Friendly.AutoSize = true;
            this.lbl_Friendly.Location = new System.Drawing.Point(2, 83);
            this.lbl_Friendly.Name = "lbl_Friendly";
            this.lbl_Friendly.Size = new System.Drawing.Size(77, 13);
            this.lbl_Friendly.TabIndex = 0;
            this.lbl_Friendly.Text = "Friendly Name:";
            // 
            // txtServerLocation
            // 
            this.txtServerLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServerLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtServerLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.txtServerLocation.HideSelection = false;
            this.txtServerLocation.Location = new System.Drawing.Point(5, 59);
            this.txtServerLocation.Name = "txtServerLocation";
            this.txtServerLocation.Size = new System.Drawing.Size(330, 20);
            this.txtServerLocation.TabIndex = 2;
            // 
            // txtFriendlyName
            // 
            this.txtFriendlyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFriendlyName.Location = new System.Drawing.Point(5, 99);
            this.txtFriendlyName.Name = "txtFriendlyName";
            this.txtFriendlyName.Size = new System.Drawing.Size(330, 20);
            this.txtFriendlyName.TabIndex = 3;
            // 
            // bnSave
            // 
            this.bnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnSave.AutoSize = true;
            this.bnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSave.Location = new System.Drawing.Point(183, 137);
            this.bnSave.Name = "bnSave";
            this.bnSave.Size = new System.Drawing.Size(73, 27);
            this.bnSave.TabIndex = 5;
            this.bnSave.Text = "Save";
            this.bnSave.UseVisualStyleBackColor = true;
            this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
            this.bnSave.MouseEnter += new System.EventHandler(this.bnSave_MouseEnter);
            this.bnSave.MouseLeave += new System.EventHandler(this.bnSave_MouseLeave);
            // 
            // bnCancel
            // 
            this.bnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnCancel.AutoSize = true;
            this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnCancel.Location = new System.Drawing.Point(262, 137);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(73, 27);
            this.bnCancel.TabIndex = 6;
            this.bnCancel.Text = "Cancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            this.bnCancel.MouseEnter += new System.EventHandler(this.bnCancel_MouseEnter);
            this.bnCancel.MouseLeave += new System.EventHandler(this.bnCancel_MouseLeave);
            // 
            // bnTestConnection
            // 
            this.bnTestConnection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bnTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnTestConnection.AutoSize = true;
            this.bnTestConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnTestConnection.Location = new System.Drawing.Point(70, 137);
            this.bnTestConnection.Name = "bnTestConnection";
            this.bnTestConnection.Size = new System.Drawing.Size(97, 27);
            this.bnTestConnection.TabIndex = 4;
            this.bnTestConnection.Text = "Test Connection";
            this.bnTestConnection.UseVisualStyleBackColor = true;
            this.bnTestConnection.Click += new System.EventHandler(this.bnTestConnection_Click);
            this.bnTestConnection.MouseEnter += new System.EventHandler(this.bnTestConnection_MouseEnter);
            this.bnTestConnection.MouseLeave += new System.EventHandler(this.bnTestConnection_MouseLeave);
            // 
            // AddEditDataSource
            // 
            this.AcceptButton = this.bnSave;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new System.Drawing.Size(343, 177);
            this.Controls.Add(this.bnTestConnection);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.bnSave);
            this.Controls.Add(this.txtFriendlyName);
            this.Controls.Add(this.txtServerLocation);
            this.Controls.Add(this.lbl_Friendly);
            this.Controls.Add(this.lbl_ServerURI);
            this.Controls.Add(this.lbl_Type);
            this.Controls.Add(this.cbDSType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEditDataSource";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Data Source";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.ComboBox cbDSType;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.Label lbl_ServerURI;
        private System.Windows.Forms.Label lbl_Friendly;
        private System.Windows.Forms.TextBox txtServerLocation;
        private System.Windows.Forms.TextBox txtFriendlyName;
        private UI.UserControls.PrimaryButton bnSave;
        private System.Windows.Forms.Button bnCancel;
        private UI.UserControls.PrimaryButton bnTestConnection;

        event System.EventHandler UI.Forms.IOfficeForm.Shown
        {
            add
            {
                Shown += value;
            }

            remove
            {
                Shown -= value;
            }
        }

        event System.EventHandler UI.Forms.IOfficeForm.Load
        {
            add
            {
                Load += value;
            }

            remove
            {
                Load -= value;
            }
        }

        event System.Windows.Forms.FormClosedEventHandler UI.Forms.IOfficeForm.FormClosed
        {
            add
            {
                FormClosed += value;
            }

            remove
            {
                FormClosed -= value;
            }
        }

        event System.EventHandler UI.Forms.IOfficeUserControl.VisibleChanged
        {
            add
            {
                this.VisibleChanged += value;
            }

            remove
            {
                this.VisibleChanged -= value;
            }
        }

        bool UI.Forms.IOfficeUserControl.Visible
        {
            get
            {
                return this.Visible;
            }
        }
    }
}
