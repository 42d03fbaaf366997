namespace Prirevia.DALBENOR.CommonUI.BusinessCard {
    partial class BusinessCardWindow {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.businessCard1 = new Prirevia.DALBENOR.CommonUI.BusinessCard.BusinessCardPane();
            this.SuspendLayout();
            // 
            // businessCard1
            // 
            this.businessCard1.BackColor = System.Drawing.SystemColors.Info;
            this.businessCard1.CardTitle = "";
            this.businessCard1.Embedded = false;
            this.businessCard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(80)))), ((int)(((byte)(120)))));
            this.businessCard1.Location = new System.Drawing.Point(1, 1);
            this.businessCard1.Name = "businessCard1";
            this.businessCard1.TabIndex = 0;
            // 
            // BusinessCardWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = this.businessCard1.Size;
            this.ControlBox = false;
            this.Controls.Add(this.businessCard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "BusinessCardWindow";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private BusinessCardPane businessCard1;
    }
}
