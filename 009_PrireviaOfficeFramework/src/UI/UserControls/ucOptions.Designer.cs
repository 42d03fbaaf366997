namespace Prirevia.Office.Framework.UI.UserControls
{
    internal partial class ucOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlServers = new System.Windows.Forms.Panel();
            this.pnlDataSourceView = new Prirevia.Office.Framework.DatasourceManager.DataSourceManagerViewPanel();
            this.pnlServersTitle = new System.Windows.Forms.Panel();
            this.lblTitleServer = new System.Windows.Forms.Label();
            this.ckFormsAuthentication = new System.Windows.Forms.CheckBox();
            this.lblUpdateServer = new System.Windows.Forms.Label();
            this.bnUpdateServer = new System.Windows.Forms.Button();
            this.pnlLogging = new System.Windows.Forms.Panel();
            this.bnLogFolder = new System.Windows.Forms.Button();
            this.cbLogging = new System.Windows.Forms.ComboBox();
            this.pnlLoggingTitle = new System.Windows.Forms.Panel();
            this.lblTitleLogging = new System.Windows.Forms.Label();
            this.lblLogging = new System.Windows.Forms.Label();
            this.pnlStartupTitle = new System.Windows.Forms.Panel();
            this.lblTitleStartup = new System.Windows.Forms.Label();
            this.cmbStartup = new System.Windows.Forms.ComboBox();
            this.pnlStartup = new System.Windows.Forms.Panel();
            this.lblStartup = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bnClearCache = new System.Windows.Forms.Button();
            this.ckClearCache = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCacheManagement = new System.Windows.Forms.Label();
            this.pnlDataSource = new System.Windows.Forms.Panel();
            this.pnlDataSourceTitle = new System.Windows.Forms.Panel();
            this.lblTitleDataSource = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblUtilities = new System.Windows.Forms.Label();
            this.panelAuthentication = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblAuthentication = new System.Windows.Forms.Label();
            this.pnlServers.SuspendLayout();
            this.pnlServersTitle.SuspendLayout();
            this.pnlLogging.SuspendLayout();
            this.pnlLoggingTitle.SuspendLayout();
            this.pnlStartupTitle.SuspendLayout();
            this.pnlStartup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelAuthentication.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlServers
            // 
            this.pnlServers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlServers.BackColor = System.Drawing.Color.White;
            this.pnlServers.Controls.Add(this.pnlDataSourceView);
            this.pnlServers.Controls.Add(this.pnlServersTitle);
            this.pnlServers.Location = new System.Drawing.Point(19, 109);
            this.pnlServers.Margin = new System.Windows.Forms.Padding(0);
            this.pnlServers.Name = "pnlServers";
            this.pnlServers.Size = new System.Drawing.Size(575, 347);
            this.pnlServers.TabIndex = 3;
            // 
            // pnlDataSourceView
            // 
            this.pnlDataSourceView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDataSourceView.BackColor = System.Drawing.Color.Transparent;
            this.pnlDataSourceView.Location = new System.Drawing.Point(3, 24);
            this.pnlDataSourceView.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDataSourceView.Name = "pnlDataSourceView";
            this.pnlDataSourceView.Size = new System.Drawing.Size(569, 298);
            this.pnlDataSourceView.TabIndex = 1;
            // 
            // pnlServersTitle
            // 
            this.pnlServersTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlServersTitle.AutoSize = true;
            this.pnlServersTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.pnlServersTitle.Controls.Add(this.lblTitleServer);
            this.pnlServersTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlServersTitle.Name = "pnlServersTitle";
            this.pnlServersTitle.Size = new System.Drawing.Size(575, 21);
            this.pnlServersTitle.TabIndex = 0;
            // 
            // lblTitleServer
            // 
            this.lblTitleServer.AutoSize = true;
            this.lblTitleServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblTitleServer.Location = new System.Drawing.Point(12, 4);
            this.lblTitleServer.Name = "lblTitleServer";
            this.lblTitleServer.Size = new System.Drawing.Size(68, 13);
            this.lblTitleServer.TabIndex = 0;
            this.lblTitleServer.Text = "lblTitleServer";
            // 
            // ckFormsAuthentication
            // 
            this.ckFormsAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckFormsAuthentication.AutoSize = true;
            this.ckFormsAuthentication.Checked = true;
            this.ckFormsAuthentication.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckFormsAuthentication.Location = new System.Drawing.Point(30, 30);
            this.ckFormsAuthentication.Name = "ckFormsAuthentication";
            this.ckFormsAuthentication.Size = new System.Drawing.Size(128, 17);
            this.ckFormsAuthentication.TabIndex = 5;
            this.ckFormsAuthentication.Text = "ckFormsAuthenticatio";
            this.ckFormsAuthentication.UseVisualStyleBackColor = true;
            // 
            // lblUpdateServer
            // 
            this.lblUpdateServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateServer.AutoEllipsis = true;
            this.lblUpdateServer.AutoSize = true;
            this.lblUpdateServer.Location = new System.Drawing.Point(30, 33);
            this.lblUpdateServer.Name = "lblUpdateServer";
            this.lblUpdateServer.Size = new System.Drawing.Size(83, 13);
            this.lblUpdateServer.TabIndex = 0;
            this.lblUpdateServer.Text = "lblUpdateServer";
            // 
            // bnUpdateServer
            // 
            this.bnUpdateServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bnUpdateServer.AutoSize = true;
            this.bnUpdateServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnUpdateServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnUpdateServer.Location = new System.Drawing.Point(30, 49);
            this.bnUpdateServer.Name = "bnUpdateServer";
            this.bnUpdateServer.Size = new System.Drawing.Size(147, 27);
            this.bnUpdateServer.TabIndex = 9;
            this.bnUpdateServer.Text = "bnUpdateServer";
            this.bnUpdateServer.UseVisualStyleBackColor = true;
            this.bnUpdateServer.MouseEnter += new System.EventHandler(this.bnUpdateServer_MouseEnter);
            this.bnUpdateServer.MouseLeave += new System.EventHandler(this.bnUpdateServer_MouseLeave);
            // 
            // pnlLogging
            // 
            this.pnlLogging.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLogging.Controls.Add(this.bnLogFolder);
            this.pnlLogging.Controls.Add(this.cbLogging);
            this.pnlLogging.Controls.Add(this.pnlLoggingTitle);
            this.pnlLogging.Controls.Add(this.lblLogging);
            this.pnlLogging.Location = new System.Drawing.Point(19, 534);
            this.pnlLogging.Name = "pnlLogging";
            this.pnlLogging.Size = new System.Drawing.Size(575, 105);
            this.pnlLogging.TabIndex = 6;
            // 
            // bnLogFolder
            // 
            this.bnLogFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnLogFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnLogFolder.Location = new System.Drawing.Point(30, 74);
            this.bnLogFolder.Name = "bnLogFolder";
            this.bnLogFolder.Size = new System.Drawing.Size(147, 27);
            this.bnLogFolder.TabIndex = 7;
            this.bnLogFolder.Text = "bnLogFolder";
            this.bnLogFolder.UseVisualStyleBackColor = true;
            this.bnLogFolder.Click += new System.EventHandler(this.bnLogFolder_Click);
            this.bnLogFolder.MouseEnter += new System.EventHandler(this.bnLogFolder_MouseEnter);
            this.bnLogFolder.MouseLeave += new System.EventHandler(this.bnLogFolder_MouseLeave);
            // 
            // cbLogging
            // 
            this.cbLogging.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLogging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLogging.FormattingEnabled = true;
            this.cbLogging.Location = new System.Drawing.Point(30, 45);
            this.cbLogging.Margin = new System.Windows.Forms.Padding(2);
            this.cbLogging.Name = "cbLogging";
            this.cbLogging.Size = new System.Drawing.Size(147, 21);
            this.cbLogging.TabIndex = 6;
            this.cbLogging.SelectedIndexChanged += new System.EventHandler(this.cbLogging_SelectedIndexChanged);
            // 
            // pnlLoggingTitle
            // 
            this.pnlLoggingTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLoggingTitle.AutoSize = true;
            this.pnlLoggingTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.pnlLoggingTitle.Controls.Add(this.lblTitleLogging);
            this.pnlLoggingTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlLoggingTitle.Name = "pnlLoggingTitle";
            this.pnlLoggingTitle.Size = new System.Drawing.Size(575, 21);
            this.pnlLoggingTitle.TabIndex = 0;
            // 
            // lblTitleLogging
            // 
            this.lblTitleLogging.AutoSize = true;
            this.lblTitleLogging.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblTitleLogging.Location = new System.Drawing.Point(9, 4);
            this.lblTitleLogging.Name = "lblTitleLogging";
            this.lblTitleLogging.Size = new System.Drawing.Size(75, 13);
            this.lblTitleLogging.TabIndex = 0;
            this.lblTitleLogging.Text = "lblTitleLogging";
            // 
            // lblLogging
            // 
            this.lblLogging.AutoEllipsis = true;
            this.lblLogging.AutoSize = true;
            this.lblLogging.Location = new System.Drawing.Point(30, 28);
            this.lblLogging.Name = "lblLogging";
            this.lblLogging.Size = new System.Drawing.Size(55, 13);
            this.lblLogging.TabIndex = 0;
            this.lblLogging.Text = "lblLogging";
            // 
            // pnlStartupTitle
            // 
            this.pnlStartupTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStartupTitle.AutoSize = true;
            this.pnlStartupTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.pnlStartupTitle.Controls.Add(this.lblTitleStartup);
            this.pnlStartupTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlStartupTitle.Name = "pnlStartupTitle";
            this.pnlStartupTitle.Size = new System.Drawing.Size(575, 21);
            this.pnlStartupTitle.TabIndex = 0;
            // 
            // lblTitleStartup
            // 
            this.lblTitleStartup.AutoSize = true;
            this.lblTitleStartup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblTitleStartup.Location = new System.Drawing.Point(12, 4);
            this.lblTitleStartup.Name = "lblTitleStartup";
            this.lblTitleStartup.Size = new System.Drawing.Size(71, 13);
            this.lblTitleStartup.TabIndex = 0;
            this.lblTitleStartup.Text = "lblTitleStartup";
            // 
            // cmbStartup
            // 
            this.cmbStartup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartup.FormattingEnabled = true;
            this.cmbStartup.Location = new System.Drawing.Point(15, 49);
            this.cmbStartup.Name = "cmbStartup";
            this.cmbStartup.Size = new System.Drawing.Size(180, 21);
            this.cmbStartup.TabIndex = 1;
            // 
            // pnlStartup
            // 
            this.pnlStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStartup.Controls.Add(this.lblStartup);
            this.pnlStartup.Controls.Add(this.cmbStartup);
            this.pnlStartup.Controls.Add(this.pnlStartupTitle);
            this.pnlStartup.Location = new System.Drawing.Point(19, 3);
            this.pnlStartup.Name = "pnlStartup";
            this.pnlStartup.Size = new System.Drawing.Size(575, 107);
            this.pnlStartup.TabIndex = 1;
            // 
            // lblStartup
            // 
            this.lblStartup.AutoSize = true;
            this.lblStartup.Location = new System.Drawing.Point(15, 33);
            this.lblStartup.Name = "lblStartup";
            this.lblStartup.Size = new System.Drawing.Size(51, 13);
            this.lblStartup.TabIndex = 0;
            this.lblStartup.Text = "lblStartup";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bnClearCache);
            this.panel1.Controls.Add(this.ckClearCache);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(19, 638);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 95);
            this.panel1.TabIndex = 7;
            // 
            // bnClearCache
            // 
            this.bnClearCache.AutoSize = true;
            this.bnClearCache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnClearCache.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnClearCache.Location = new System.Drawing.Point(30, 27);
            this.bnClearCache.Margin = new System.Windows.Forms.Padding(2);
            this.bnClearCache.Name = "bnClearCache";
            this.bnClearCache.Size = new System.Drawing.Size(147, 27);
            this.bnClearCache.TabIndex = 7;
            this.bnClearCache.Text = "bnClearCache";
            this.bnClearCache.UseVisualStyleBackColor = true;
            this.bnClearCache.Click += new System.EventHandler(this.bnClearCache_Click);
            this.bnClearCache.MouseEnter += new System.EventHandler(this.bnClearCache_MouseEnter);
            this.bnClearCache.MouseLeave += new System.EventHandler(this.bnClearCache_MouseLeave);
            // 
            // ckClearCache
            // 
            this.ckClearCache.AutoSize = true;
            this.ckClearCache.Location = new System.Drawing.Point(30, 63);
            this.ckClearCache.Margin = new System.Windows.Forms.Padding(2);
            this.ckClearCache.Name = "ckClearCache";
            this.ckClearCache.Size = new System.Drawing.Size(93, 17);
            this.ckClearCache.TabIndex = 8;
            this.ckClearCache.Text = "ckClearCache";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoSize = true;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.panel2.Controls.Add(this.lblCacheManagement);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(575, 21);
            this.panel2.TabIndex = 0;
            // 
            // lblCacheManagement
            // 
            this.lblCacheManagement.AutoSize = true;
            this.lblCacheManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblCacheManagement.Location = new System.Drawing.Point(12, 4);
            this.lblCacheManagement.Name = "lblCacheManagement";
            this.lblCacheManagement.Size = new System.Drawing.Size(110, 13);
            this.lblCacheManagement.TabIndex = 0;
            this.lblCacheManagement.Text = "lblCacheManagement";
            // 
            // pnlDataSource
            // 
            this.pnlDataSource.Location = new System.Drawing.Point(0, 0);
            this.pnlDataSource.Name = "pnlDataSource";
            this.pnlDataSource.Size = new System.Drawing.Size(200, 100);
            this.pnlDataSource.TabIndex = 0;
            // 
            // pnlDataSourceTitle
            // 
            this.pnlDataSourceTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlDataSourceTitle.Name = "pnlDataSourceTitle";
            this.pnlDataSourceTitle.Size = new System.Drawing.Size(200, 100);
            this.pnlDataSourceTitle.TabIndex = 0;
            // 
            // lblTitleDataSource
            // 
            this.lblTitleDataSource.Location = new System.Drawing.Point(0, 0);
            this.lblTitleDataSource.Name = "lblTitleDataSource";
            this.lblTitleDataSource.Size = new System.Drawing.Size(100, 23);
            this.lblTitleDataSource.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.lblUpdateServer);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.bnUpdateServer);
            this.panel3.Location = new System.Drawing.Point(19, 728);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(575, 86);
            this.panel3.TabIndex = 9;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.AutoSize = true;
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.panel4.Controls.Add(this.lblUtilities);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(575, 21);
            this.panel4.TabIndex = 0;
            // 
            // lblUtilities
            // 
            this.lblUtilities.AutoSize = true;
            this.lblUtilities.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblUtilities.Location = new System.Drawing.Point(12, 4);
            this.lblUtilities.Name = "lblUtilities";
            this.lblUtilities.Size = new System.Drawing.Size(50, 13);
            this.lblUtilities.TabIndex = 0;
            this.lblUtilities.Text = "lblUtilities";
            // 
            // panelAuthentication
            // 
            this.panelAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAuthentication.Controls.Add(this.ckFormsAuthentication);
            this.panelAuthentication.Controls.Add(this.panel6);
            this.panelAuthentication.Location = new System.Drawing.Point(19, 459);
            this.panelAuthentication.Name = "panelAuthentication";
            this.panelAuthentication.Size = new System.Drawing.Size(575, 75);
            this.panelAuthentication.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.AutoSize = true;
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.panel6.Controls.Add(this.lblAuthentication);
            this.panel6.Location = new System.Drawing.Point(0, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(575, 21);
            this.panel6.TabIndex = 0;
            // 
            // lblAuthentication
            // 
            this.lblAuthentication.AutoSize = true;
            this.lblAuthentication.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblAuthentication.Location = new System.Drawing.Point(13, 4);
            this.lblAuthentication.Name = "lblAuthentication";
            this.lblAuthentication.Size = new System.Drawing.Size(85, 13);
            this.lblAuthentication.TabIndex = 0;
            this.lblAuthentication.Text = "lblAuthentication";
            // 
            // ucOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelAuthentication);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlLogging);
            this.Controls.Add(this.pnlStartup);
            this.Controls.Add(this.pnlServers);
            this.MinimumSize = new System.Drawing.Size(330, 0);
            this.Name = "ucOptions";
            this.Size = new System.Drawing.Size(601, 817);
            this.Load += new System.EventHandler(this.ucOptions_Load);
            this.pnlServers.ResumeLayout(false);
            this.pnlServers.PerformLayout();
            this.pnlServersTitle.ResumeLayout(false);
            this.pnlServersTitle.PerformLayout();
            this.pnlLogging.ResumeLayout(false);
            this.pnlLogging.PerformLayout();
            this.pnlLoggingTitle.ResumeLayout(false);
            this.pnlLoggingTitle.PerformLayout();
            this.pnlStartupTitle.ResumeLayout(false);
            this.pnlStartupTitle.PerformLayout();
            this.pnlStartup.ResumeLayout(false);
            this.pnlStartup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelAuthentication.ResumeLayout(false);
            this.panelAuthentication.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlServers;
        private System.Windows.Forms.Panel pnlServersTitle;
        private System.Windows.Forms.Label lblTitleServer;
        private System.Windows.Forms.Panel pnlStartupTitle;
        private System.Windows.Forms.Label lblTitleStartup;
        private System.Windows.Forms.ComboBox cmbStartup;
        private System.Windows.Forms.Panel pnlStartup;
        private System.Windows.Forms.Label lblStartup;
        private System.Windows.Forms.Panel pnlLogging;
        private System.Windows.Forms.Label lblLogging;
        private System.Windows.Forms.Panel pnlLoggingTitle;
        private System.Windows.Forms.Label lblTitleLogging;
        private System.Windows.Forms.CheckBox ckFormsAuthentication;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bnClearCache;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblCacheManagement;
        private System.Windows.Forms.Panel pnlDataSource;
        private System.Windows.Forms.Panel pnlDataSourceTitle;
        private System.Windows.Forms.Label lblTitleDataSource;
        private System.Windows.Forms.ComboBox cbLogging;
        private System.Windows.Forms.CheckBox ckClearCache;
        private System.Windows.Forms.Button bnUpdateServer;
        private System.Windows.Forms.Label lblUpdateServer;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblUtilities;
        private System.Windows.Forms.Panel panelAuthentication;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblAuthentication;
        private Prirevia.Office.Framework.DatasourceManager.DataSourceManagerViewPanel pnlDataSourceView;
        private System.Windows.Forms.Button bnLogFolder;
    }
}
