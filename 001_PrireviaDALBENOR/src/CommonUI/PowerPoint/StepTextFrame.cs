using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3;

namespace Prirevia.DALBENOR.CommonUI.PowerPoint
{
	/// <summary>
	/// Summary description for StepTextFrame.
	/// </summary>
	public class StepTextFrame : StepElement
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Default constructor. 
		/// </summary>
		public StepTextFrame()
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

			InitializeComponent();
			// Visible is set explicitly after designer setup; the base StepElement provides all
			// the controls used here.
			this.Visible = true;
			logEntry.Exit();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// bnNewSlide
			// 
			this.bnNewSlide.Name = "bnNewSlide";
			// 
			// txtReport
			// 
			this.txtReport.Name = "txtReport";
			// 
			// StepTextFrame
			// 
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "StepTextFrame";
			this.Size = new System.Drawing.Size(418, 221);
			this.ResumeLayout(false);

		}
		#endregion

		/// <inheritdoc />
		public override void Initialize(DeferElement ele)
		{
			base.Initialize (ele);
			// This runs after the base Initialize so that the element type set here is not
			// overwritten by the base.
			m_ElementType = COCElementTypes.TextFrame;
		}

		/// <inheritdoc />
		public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
		{
			base.Initialize (parent, ele, node);
			m_ElementType = COCElementTypes.TextFrame;
		}
	}
}
