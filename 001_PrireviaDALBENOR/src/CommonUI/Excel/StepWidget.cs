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
	/// The StepWidget allows a user to import a widget from the current server
	/// </summary>
	public class StepWidget : StepElement
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Default constructor. 
		/// </summary>
		public StepWidget()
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
			this.ckFormat.AutoSize = true;
			this.ckFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ckFormat.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ckFormat.Size = new System.Drawing.Size(111, 17);
			// 
			// StepWidget
			// 
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "StepWidget";
			this.Size = new System.Drawing.Size(418, 221);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <inheritdoc />
		public override void Initialize(DeferElement ele)
		{
			base.Initialize (ele);
			// Widgets hide the format option; this is done after the base Initialize so the base
			// cannot show it again.
			ckFormat.Visible = false;
			m_ElementType = COCElementTypes.Widget;
		}

		/// <inheritdoc />
		public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
		{
			base.Initialize (parent, ele, node);
			ckFormat.Visible = false;

			m_ElementType = COCElementTypes.Widget;
		}
		/// <inheritdoc /> 
		protected override string ElementLocation
		{
			// The location lives on the widget's report. Setting it also sets the page-break mode.
			get{return (m_ReportElement as Widget).Report.StartLocation;}
			set 
			{
				(m_ReportElement as Widget).Report.StartLocation = value;
				// A null or empty location means no new area: page breaks are ignored. Any other
				// value makes page breaks create new areas.
				if(string.IsNullOrEmpty(value))
				{
					(m_ReportElement as Widget).Report.PageBreakType = ReportPageBreakType.None;
				}
				else
				{
					(m_ReportElement as Widget).Report.PageBreakType = ReportPageBreakType.CreateNewArea;
				}
			}
		}
	}
}
