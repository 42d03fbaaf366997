using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using System.Reflection;
using Prirevia.DALBENOR.Utility;


using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.CommonUI.Excel
{
	/// <summary>
	/// Wizard step of a repeater element.
	/// </summary>
	public class StepRepeater : StepElement
	{
		//
		// Required designer variable.
		//
		private System.ComponentModel.Container components = null;

		#region Constructors and Initialization
		public StepRepeater()
		{
			ILogEntry log=Log.LogEntry(this,MethodInfo.GetCurrentMethod() );
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The step is made visible once the designer layout has been applied.
			this.Visible=true;
			log.Exit();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion 

		#region Pass1, DeferElement defines the element

		private void InitializeComponent()
		{
			this.SuspendLayout();
// 
// ckFormat
// 
			this.ckFormat.AutoSize=true;
			this.ckFormat.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
			this.ckFormat.ForeColor=System.Drawing.SystemColors.ControlText;
			this.ckFormat.Size=new System.Drawing.Size(111,17);
// 
// StepRepeater
// 
			this.Location=new System.Drawing.Point(0,0);
			this.Name="StepRepeater";
			this.Size=new System.Drawing.Size(418,221);
			this.ResumeLayout(false);

			this.PerformLayout();
		}

		// initialize for first pass, 
		public override void Initialize(DeferElement ele )
		{
			base.Initialize (ele);
			// The element type must be set after base.Initialize so the value set by the base is
			// overwritten for the first pass.
			m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.Repeater;
		}
		#endregion

		#region Pass 2, BaseReportElement defines the element
		// Initialize for second pass. 
		public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
		{
			// The type is set again here, after the base call. The second pass uses a different
			// Initialize overload, and the prompt and format steps read m_ElementType.
			base.Initialize(parent, ele, node);
			// Need to set ElementType for prop.LoadPrompts and StepCheckFormat.LoadForPass2 
			m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.Repeater;
		}
		#endregion
	}
}
