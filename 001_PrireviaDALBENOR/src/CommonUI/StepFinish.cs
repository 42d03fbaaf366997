using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;

namespace Prirevia.DALBENOR.CommonUI
{
	public class StepFinish : StepBase, IOfficeUserControl
    {
		private System.Windows.Forms.TextBox lblDescrip;
		private System.Windows.Forms.TextBox lblWelcome;
		private System.ComponentModel.IContainer components = null;

		public StepFinish() : base() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			lblDescrip.Text = Resource.getMessage("MSG_IMPWIZ_CLICK_FINISH");
			lblWelcome.Text = Resource.getMessage("MSG_IMPWIZ_FINISH");

			// necessary to get the controls to appear focusable
			this.Visible = false;
			PreferencesManager.AttachControl(this);
			this.Visible = true;
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblDescrip = new System.Windows.Forms.TextBox();
			this.lblWelcome = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblDescrip
			// 
			this.lblDescrip.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblDescrip.Location = new System.Drawing.Point(4, 39);
			this.lblDescrip.Multiline = true;
			this.lblDescrip.Name = "lblDescrip";
			this.lblDescrip.ReadOnly = true;
			this.lblDescrip.Size = new System.Drawing.Size(455, 68);
			this.lblDescrip.TabIndex = 3;
			this.lblDescrip.Text = "lblDescrip";
			// 
			// lblWelcome
			// 
			this.lblWelcome.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblWelcome.Font = new System.Drawing.Font("Arial", 14F);
			this.lblWelcome.Location = new System.Drawing.Point(4, 4);
			this.lblWelcome.Name = "lblWelcome";
			this.lblWelcome.ReadOnly = true;
			this.lblWelcome.Size = new System.Drawing.Size(455, 22);
			this.lblWelcome.TabIndex = 2;
			this.lblWelcome.Text = "lblWelcome";
			// 
			// StepFinish
			// 
			this.Controls.Add(this.lblDescrip);
			this.Controls.Add(this.lblWelcome);
			this.Name = "StepFinish";
			this.Size = new System.Drawing.Size(472, 308);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		///
		/// Override our parent show
		///
		public override void ShowStep() {
			base.ShowStep();
			// reset the insertion point of the text box
			lblWelcome.Select();
			lblWelcome.SelectionStart = 0;
			lblWelcome.SelectionLength = 0;
		}

		/// <summary>
		/// This hides the base SetPreferences rather than overriding it, so it runs only when
		/// called through a StepFinish reference.
		/// </summary>
		public new void SetPreferences(PreferencesManager pm)
		{
			pm.SetForeColor(PreferencesManager.ColorSelector.GroupForeColor, lblDescrip, lblWelcome);
			pm.SetAccessibleRole(lblDescrip, lblWelcome);
		}

	}
}
