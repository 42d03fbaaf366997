/*
 * Provides the wizard step for an image element, which uses only the name and location fields
 * inherited from StepElement. Both Initialize overloads run the base initialization, hide the
 * ignore-formatting checkbox, and set the element type to Image, which StepElement.ValidateStep
 * passes to the name check.
 */
#region Using Directives
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Office2K3;
#endregion

namespace Prirevia.DALBENOR.CommonUI.Excel
{
	public class StepGraphic : StepElement
	{
		private System.ComponentModel.Container components = null;

		public StepGraphic()
		{
            ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            InitializeComponent();
			// Overrides the hidden state set by the StepElement constructor.
			this.Visible = true;
            log.Exit();
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ckFormat
            // 
            this.ckFormat.AutoSize = true;
            this.ckFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckFormat.Size = new System.Drawing.Size(111, 17);
            // 
            // StepGraphic
            // 
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepGraphic";
            this.Size = new System.Drawing.Size(418, 221);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public override void Initialize(DeferElement ele)		
		{
			base.Initialize (ele);
			// Hidden only after base initialization, which still sets its Checked state from the
			// element's IgnoreFormatting.
			ckFormat.Visible = false;
			m_ElementType = COCElementTypes.Image;
		}	

		public override void Initialize(IImport parent, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele, System.Windows.Forms.TreeNode node)
		{
			base.Initialize (parent, ele, node);
			ckFormat.Visible = false;
			m_ElementType = COCElementTypes.Image;
		}
	}
}
