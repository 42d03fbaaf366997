namespace Prirevia.Office.Framework.Forms.Publish
{
    partial class PublishView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublishView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.ckMyFolders = new System.Windows.Forms.CheckBox();
            this.images32 = new System.Windows.Forms.ImageList(this.components);
            this.ckPublicFolders = new System.Windows.Forms.CheckBox();
            this.images16 = new System.Windows.Forms.ImageList(this.components);
            this.bnCancel = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.labelLocation = new System.Windows.Forms.Label();
            this.lblLookIn = new System.Windows.Forms.Label();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.cmbServer = new System.Windows.Forms.ComboBox();
            this.bnUp = new System.Windows.Forms.Button();
            this.bnDelete = new System.Windows.Forms.Button();
            this.bnNewFolder = new System.Windows.Forms.Button();
            this.bnRename = new System.Windows.Forms.Button();
            this.bnRefresh = new System.Windows.Forms.Button();
            this.sep1 = new System.Windows.Forms.PictureBox();
            this.sep2 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ckLocalReference = new System.Windows.Forms.CheckBox();
            this.ckMakePublic = new System.Windows.Forms.CheckBox();
            this.bnOK = new Prirevia.Office.Framework.UI.UserControls.PrimaryButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ckMyFolders);
            this.panel1.Controls.Add(this.ckPublicFolders);
            this.panel1.Location = new System.Drawing.Point(12, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(109, 263);
            this.panel1.TabIndex = 0;
            // 
            // ckMyFolders
            // 
            this.ckMyFolders.Appearance = System.Windows.Forms.Appearance.Button;
            this.ckMyFolders.AutoCheck = false;
            this.ckMyFolders.FlatAppearance.BorderSize = 0;
            this.ckMyFolders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckMyFolders.ImageKey = "folder_mine_32.png";
            this.ckMyFolders.ImageList = this.images32;
            this.ckMyFolders.Location = new System.Drawing.Point(3, 117);
            this.ckMyFolders.Name = "ckMyFolders";
            this.ckMyFolders.Size = new System.Drawing.Size(105, 101);
            this.ckMyFolders.TabIndex = 13;
            this.ckMyFolders.Text = "ckMyFolders";
            this.ckMyFolders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckMyFolders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ckMyFolders.UseVisualStyleBackColor = true;
            this.ckMyFolders.Click += new System.EventHandler(this.ckMyFolders_Click);
            // 
            // images32
            // 
            this.images32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images32.ImageStream")));
            this.images32.TransparentColor = System.Drawing.Color.Magenta;
            this.images32.Images.SetKeyName(0, "tc_applications.png");
            this.images32.Images.SetKeyName(1, "tc_servers.png");
            this.images32.Images.SetKeyName(2, "folder_mine_32.png");
            this.images32.Images.SetKeyName(3, "folder_recent_32.png");
            this.images32.Images.SetKeyName(4, "applications_32 .png");
            this.images32.Images.SetKeyName(5, "servers_32.png");
            this.images32.Images.SetKeyName(6, "folder_shared_32.png");
            // 
            // ckPublicFolders
            // 
            this.ckPublicFolders.Appearance = System.Windows.Forms.Appearance.Button;
            this.ckPublicFolders.AutoCheck = false;
            this.ckPublicFolders.FlatAppearance.BorderSize = 0;
            this.ckPublicFolders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckPublicFolders.ImageKey = "folder_shared_32.png";
            this.ckPublicFolders.ImageList = this.images32;
            this.ckPublicFolders.Location = new System.Drawing.Point(3, 3);
            this.ckPublicFolders.Name = "ckPublicFolders";
            this.ckPublicFolders.Size = new System.Drawing.Size(105, 108);
            this.ckPublicFolders.TabIndex = 12;
            this.ckPublicFolders.Text = "ckPublicFolders";
            this.ckPublicFolders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckPublicFolders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ckPublicFolders.UseVisualStyleBackColor = true;
            this.ckPublicFolders.Click += new System.EventHandler(this.ckPublicFolders_Click);
            // 
            // images16
            // 
            this.images16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images16.ImageStream")));
            this.images16.TransparentColor = System.Drawing.Color.Transparent;
            this.images16.Images.SetKeyName(0, "save.gif");
            this.images16.Images.SetKeyName(1, "open.gif");
            this.images16.Images.SetKeyName(2, "nav_up.png");
            this.images16.Images.SetKeyName(3, "delete.png");
            this.images16.Images.SetKeyName(4, "refresh.png");
            this.images16.Images.SetKeyName(5, "folder_rename.png");
            this.images16.Images.SetKeyName(6, "folder_add.png");
            this.images16.Images.SetKeyName(7, "");
            this.images16.Images.SetKeyName(8, "");
            this.images16.Images.SetKeyName(9, "");
            this.images16.Images.SetKeyName(10, "");
            // 
            // bnCancel
            // 
            this.bnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnCancel.AutoSize = true;
            this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnCancel.Location = new System.Drawing.Point(560, 348);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(103, 27);
            this.bnCancel.TabIndex = 11;
            this.bnCancel.Text = "bnCancel";
            this.bnCancel.MouseEnter += new System.EventHandler(this.bnCancel_MouseEnter);
            this.bnCancel.MouseLeave += new System.EventHandler(this.bnCancel_MouseLeave);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(132, 288);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 13);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "lblDescription";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescription.Location = new System.Drawing.Point(135, 317);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(528, 14);
            this.txtDescription.TabIndex = 9;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Location = new System.Drawing.Point(135, 262);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(528, 14);
            this.txtName.TabIndex = 8;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblTip
            // 
            this.lblTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(132, 234);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(31, 13);
            this.lblTip.TabIndex = 6;
            this.lblTip.Text = "lblTip";
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new System.Drawing.Point(13, 2);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(0, 13);
            this.labelLocation.TabIndex = 7;
            // 
            // lblLookIn
            // 
            this.lblLookIn.Location = new System.Drawing.Point(1, 13);
            this.lblLookIn.Name = "lblLookIn";
            this.lblLookIn.Size = new System.Drawing.Size(120, 26);
            this.lblLookIn.TabIndex = 0;
            this.lblLookIn.Text = "lblLookin";
            this.lblLookIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lvFiles
            // 
            this.lvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFiles.HideSelection = false;
            this.lvFiles.LabelEdit = true;
            this.lvFiles.Location = new System.Drawing.Point(135, 69);
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(528, 156);
            this.lvFiles.TabIndex = 7;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.List;
            this.lvFiles.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvFiles_AfterLabelEdit);
            this.lvFiles.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvFiles_BeforeLabelEdit);
            this.lvFiles.SelectedIndexChanged += new System.EventHandler(this.lvFiles_SelectedIndexChanged);
            this.lvFiles.DoubleClick += new System.EventHandler(this.lvFiles_DoubleClick);
            this.lvFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvFiles_MouseClick);
            // 
            // cmbServer
            // 
            this.cmbServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbServer.FormattingEnabled = true;
            this.cmbServer.Location = new System.Drawing.Point(135, 7);
            this.cmbServer.Name = "cmbServer";
            this.cmbServer.Size = new System.Drawing.Size(338, 21);
            this.cmbServer.TabIndex = 1;
            this.cmbServer.DropDown += new System.EventHandler(this.cmbServer_DropDown);
            this.cmbServer.DropDownClosed += new System.EventHandler(this.cmbServer_DropDownClosed);
            this.cmbServer.Leave += new System.EventHandler(this.cmbServer_Leave);
            this.cmbServer.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cmbServer_PreviewKeyDown);
            // 
            // bnUp
            // 
            this.bnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnUp.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bnUp.FlatAppearance.BorderSize = 0;
            this.bnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnUp.ImageKey = "nav_up.png";
            this.bnUp.ImageList = this.images16;
            this.bnUp.Location = new System.Drawing.Point(498, 7);
            this.bnUp.Name = "bnUp";
            this.bnUp.Size = new System.Drawing.Size(25, 24);
            this.bnUp.TabIndex = 2;
            this.bnUp.UseVisualStyleBackColor = true;
            this.bnUp.Click += new System.EventHandler(this.bnUp_Click);
            this.bnUp.MouseEnter += new System.EventHandler(this.toolBarButton_MouseEnter);
            this.bnUp.MouseLeave += new System.EventHandler(this.toolBarButton_MouseLeave);
            // 
            // bnDelete
            // 
            this.bnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bnDelete.FlatAppearance.BorderSize = 0;
            this.bnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnDelete.ImageKey = "delete.png";
            this.bnDelete.ImageList = this.images16;
            this.bnDelete.Location = new System.Drawing.Point(537, 7);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(25, 24);
            this.bnDelete.TabIndex = 3;
            this.bnDelete.UseVisualStyleBackColor = true;
            this.bnDelete.Click += new System.EventHandler(this.bnDelete_Click);
            this.bnDelete.MouseEnter += new System.EventHandler(this.toolBarButton_MouseEnter);
            this.bnDelete.MouseLeave += new System.EventHandler(this.toolBarButton_MouseLeave);
            // 
            // bnNewFolder
            // 
            this.bnNewFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnNewFolder.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bnNewFolder.FlatAppearance.BorderSize = 0;
            this.bnNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnNewFolder.ImageKey = "folder_add.png";
            this.bnNewFolder.ImageList = this.images16;
            this.bnNewFolder.Location = new System.Drawing.Point(568, 7);
            this.bnNewFolder.Name = "bnNewFolder";
            this.bnNewFolder.Size = new System.Drawing.Size(25, 24);
            this.bnNewFolder.TabIndex = 4;
            this.bnNewFolder.UseVisualStyleBackColor = true;
            this.bnNewFolder.Click += new System.EventHandler(this.bnNewFolder_Click);
            this.bnNewFolder.MouseEnter += new System.EventHandler(this.toolBarButton_MouseEnter);
            this.bnNewFolder.MouseLeave += new System.EventHandler(this.toolBarButton_MouseLeave);
            // 
            // bnRename
            // 
            this.bnRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRename.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bnRename.FlatAppearance.BorderSize = 0;
            this.bnRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnRename.ImageKey = "folder_rename.png";
            this.bnRename.ImageList = this.images16;
            this.bnRename.Location = new System.Drawing.Point(606, 7);
            this.bnRename.Name = "bnRename";
            this.bnRename.Size = new System.Drawing.Size(25, 24);
            this.bnRename.TabIndex = 5;
            this.bnRename.UseVisualStyleBackColor = true;
            this.bnRename.Click += new System.EventHandler(this.bnRename_Click);
            this.bnRename.MouseEnter += new System.EventHandler(this.toolBarButton_MouseEnter);
            this.bnRename.MouseLeave += new System.EventHandler(this.toolBarButton_MouseLeave);
            // 
            // bnRefresh
            // 
            this.bnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bnRefresh.FlatAppearance.BorderSize = 0;
            this.bnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnRefresh.ImageKey = "refresh.png";
            this.bnRefresh.ImageList = this.images16;
            this.bnRefresh.Location = new System.Drawing.Point(638, 7);
            this.bnRefresh.Name = "bnRefresh";
            this.bnRefresh.Size = new System.Drawing.Size(25, 24);
            this.bnRefresh.TabIndex = 6;
            this.bnRefresh.UseVisualStyleBackColor = true;
            this.bnRefresh.Click += new System.EventHandler(this.bnRefresh_Click);
            this.bnRefresh.MouseEnter += new System.EventHandler(this.toolBarButton_MouseEnter);
            this.bnRefresh.MouseLeave += new System.EventHandler(this.toolBarButton_MouseLeave);
            // 
            // sep1
            // 
            this.sep1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.sep1.Location = new System.Drawing.Point(529, 9);
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(1, 22);
            this.sep1.TabIndex = 11;
            this.sep1.TabStop = false;
            // 
            // sep2
            // 
            this.sep2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sep2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.sep2.Location = new System.Drawing.Point(598, 9);
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(1, 22);
            this.sep2.TabIndex = 11;
            this.sep2.TabStop = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(135, 38);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(17, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.pictureBox1.Location = new System.Drawing.Point(490, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 22);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // ckLocalReference
            // 
            this.ckLocalReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckLocalReference.AutoSize = true;
            this.ckLocalReference.Location = new System.Drawing.Point(134, 348);
            this.ckLocalReference.Name = "ckLocalReference";
            this.ckLocalReference.Size = new System.Drawing.Size(77, 17);
            this.ckLocalReference.TabIndex = 15;
            this.ckLocalReference.Text = "checkBox1";
            this.ckLocalReference.UseVisualStyleBackColor = true;
            // 
            // ckMakePublic
            // 
            this.ckMakePublic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckMakePublic.AutoSize = true;
            this.ckMakePublic.Location = new System.Drawing.Point(261, 348);
            this.ckMakePublic.Name = "ckMakePublic";
            this.ckMakePublic.Size = new System.Drawing.Size(81, 17);
            this.ckMakePublic.TabIndex = 16;
            this.ckMakePublic.Text = "Make public";
            this.ckMakePublic.UseVisualStyleBackColor = true;
            // 
            // bnOK
            // 
            this.bnOK.AccessibleName = "bnOK";
            this.bnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOK.AutoSize = true;
            this.bnOK.Enabled = false;
            this.bnOK.FlatAppearance.BorderSize = 2;
            this.bnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnOK.ImageKey = "(none)";
            this.bnOK.Location = new System.Drawing.Point(441, 348);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(103, 27);
            this.bnOK.TabIndex = 10;
            this.bnOK.Text = "bnOK";
            this.bnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            this.bnOK.MouseEnter += new System.EventHandler(this.bnOK_MouseEnter);
            this.bnOK.MouseLeave += new System.EventHandler(this.bnOK_MouseLeave);
            // 
            // PublishView
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new System.Drawing.Size(677, 395);

            this.Controls.Add(this.ckMakePublic);
            this.Controls.Add(this.ckLocalReference);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.sep2);
            this.Controls.Add(this.sep1);
            this.Controls.Add(this.bnRefresh);
            this.Controls.Add(this.bnRename);
            this.Controls.Add(this.bnNewFolder);
            this.Controls.Add(this.bnDelete);
            this.Controls.Add(this.bnUp);
            this.Controls.Add(this.cmbServer);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.lblLookIn);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "PublishView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save";
            this.Shown += new System.EventHandler(this.PublishView_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sep2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public System.Windows.Forms.TextBox txtName;
        public System.Windows.Forms.TextBox txtDescription;
        public System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Label lblTip;

        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.CheckBox ckPublicFolders;
        private System.Windows.Forms.Label lblLookIn;
        private System.Windows.Forms.ImageList images32;
        private System.Windows.Forms.CheckBox ckMyFolders;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ComboBox cmbServer;
        private System.Windows.Forms.Button bnUp;
        private System.Windows.Forms.ImageList images16;
        private System.Windows.Forms.Button bnDelete;
        private System.Windows.Forms.Button bnNewFolder;
        private System.Windows.Forms.Button bnRename;
        private System.Windows.Forms.Button bnRefresh;
        private System.Windows.Forms.PictureBox sep1;
        private System.Windows.Forms.PictureBox sep2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.CheckBox ckLocalReference;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox ckMakePublic;
        private Prirevia.Office.Framework.UI.UserControls.PrimaryButton bnOK;

      


    }
}
