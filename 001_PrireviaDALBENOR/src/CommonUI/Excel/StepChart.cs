using System;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3;

namespace Prirevia.DALBENOR.CommonUI.Excel
{
	/// <summary>
	/// Summary description for StepChart.
	/// </summary>
	public class StepChart : StepElement
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Default constructor
		/// </summary>
		public StepChart()
		{
			ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

			InitializeComponent();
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
			// ckFormat
			// 
			this.ckFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ckFormat.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ckFormat.Size = new System.Drawing.Size(166, 25);
			// 
			// StepChart
			// 
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "StepChart";
			this.Size = new System.Drawing.Size(325, 221);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <inheritdoc />
		public override void Initialize(DeferElement ele)
		{
			base.Initialize (ele);
			// Charts hide the format option; this is done after the base Initialize so the base
			// setup cannot show it again.
			ckFormat.Visible = false;	
			// The element type is set after the base call in both Initialize overloads, so that
			// the chart type wins.
			m_ElementType = COCElementTypes.Chart;
		}

		/// <inheritdoc />
		public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
		{
			base.Initialize (parent, ele, node);
			ckFormat.Visible = false;
			m_ElementType = COCElementTypes.Chart;
		}
	}
}
