/*
 * Provides the wizard step for a crosstab element. On top of the name, location and formatting
 * controls inherited from StepElement, it adds checkboxes for hiding, repeating and grouping row
 * and column labels, plus one for auto-resize. Either Initialize overload copies the crosstab's
 * flags into the checkboxes, works out which options are enabled, and then sets bLoaded. From then
 * on, every checkbox change runs SetChecks, which recomputes the enabled states and writes all
 * seven flags back to the crosstab. The hide flags are stored inverted, as ShowCols and ShowRows.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.DALBENOR.Utility;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Engine.DataSource;

using Prirevia.DALBENOR.Office2K3;
using Resource = Prirevia.DALBENOR.Utility.Resource;
#endregion

namespace Prirevia.DALBENOR.CommonUI.Excel
{
	public class StepCrossTab : StepElement, IOfficeUserControl
	{
		/// <summary>
		/// Stays false until an Initialize overload has copied the crosstab's flags into the
		/// checkboxes. SetChecks returns early while it is false, so the CheckedChanged events
		/// raised by that loading do not write half-loaded values back to the element.
		/// </summary>
		private bool bLoaded = false;
		private System.Windows.Forms.Panel pnlCrosstab;
		private System.Windows.Forms.CheckBox ckHideCols;
		private System.Windows.Forms.CheckBox ckHideRows;
		private System.Windows.Forms.CheckBox ckGroupRows;
		private System.Windows.Forms.CheckBox ckRepeatRow;
		private System.Windows.Forms.CheckBox ckRepeatCol;
		private System.Windows.Forms.GroupBox grpCol;
		private System.Windows.Forms.GroupBox grpRows;
		private System.Windows.Forms.CheckBox ckGroupCols;
		private System.Windows.Forms.CheckBox ckAutoResize;

		private System.ComponentModel.Container components = null;

		public StepCrossTab()
		{
            ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            InitializeComponent();

			// The row and column groups reuse the same resource keys for their repeat, group and
			// hide captions; only the group box captions tell rows from columns.
			ckRepeatCol.Text=Resource.getMessage("MSG_IMPWIZ_REPEAT_LABELS");
			ckGroupCols.Text=Resource.getMessage("MSG_IMPWIZ_GROUP");
			grpCol.Text=Resource.getMessage("MSG_IMPWIZ_COLUMN_METADATA");
			grpRows.Text=Resource.getMessage("MSG_IMPWIZ_ROW_METADATA");
			ckHideRows.Text=Resource.getMessage("MSG_IMPWIZ_HIDE_LABELS");
			ckRepeatRow.Text=Resource.getMessage("MSG_IMPWIZ_REPEAT_LABELS");
			ckGroupRows.Text=Resource.getMessage("MSG_IMPWIZ_GROUP");
			ckHideCols.Text=Resource.getMessage("MSG_IMPWIZ_HIDE_LABELS");
			ckAutoResize.Text=Resource.getMessage("MSG_IMPWIZ_AUTO_RESIZE");
			PreferencesManager.AttachControl(this);
			// Runs after the StepElement constructor, which sets Visible to false, so this step
			// starts visible.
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
            this.pnlCrosstab = new System.Windows.Forms.Panel();
            this.grpRows = new System.Windows.Forms.GroupBox();
            this.ckHideRows = new System.Windows.Forms.CheckBox();
            this.ckRepeatRow = new System.Windows.Forms.CheckBox();
            this.ckGroupRows = new System.Windows.Forms.CheckBox();
            this.grpCol = new System.Windows.Forms.GroupBox();
            this.ckGroupCols = new System.Windows.Forms.CheckBox();
            this.ckRepeatCol = new System.Windows.Forms.CheckBox();
            this.ckHideCols = new System.Windows.Forms.CheckBox();
            this.ckAutoResize = new System.Windows.Forms.CheckBox();
            this.pnlCrosstab.SuspendLayout();
            this.grpRows.SuspendLayout();
            this.grpCol.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckFormat
            // 
            this.ckFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckFormat.Size = new System.Drawing.Size(166, 25);
            // 
            // pnlCrosstab
            // 
            this.pnlCrosstab.Controls.Add(this.grpRows);
            this.pnlCrosstab.Controls.Add(this.grpCol);
            this.pnlCrosstab.Location = new System.Drawing.Point(4, 232);
            this.pnlCrosstab.Name = "pnlCrosstab";
            this.pnlCrosstab.Size = new System.Drawing.Size(321, 114);
            this.pnlCrosstab.TabIndex = 15;
            // 
            // grpRows
            // 
            this.grpRows.Controls.Add(this.ckHideRows);
            this.grpRows.Controls.Add(this.ckRepeatRow);
            this.grpRows.Controls.Add(this.ckGroupRows);
            this.grpRows.Location = new System.Drawing.Point(8, 8);
            this.grpRows.Name = "grpRows";
            this.grpRows.Size = new System.Drawing.Size(150, 93);
            this.grpRows.TabIndex = 6;
            this.grpRows.TabStop = false;
            this.grpRows.Text = "grpRows";
            // 
            // ckHideRows
            // 
            this.ckHideRows.AutoSize = true;
            this.ckHideRows.Location = new System.Drawing.Point(8, 19);
            this.ckHideRows.Name = "ckHideRows";
            this.ckHideRows.Size = new System.Drawing.Size(124, 24);
            this.ckHideRows.TabIndex = 7;
            this.ckHideRows.Text = "ckHideRows";
            this.ckHideRows.CheckedChanged += new System.EventHandler(this.SetChecks);
            // 
            // ckRepeatRow
            // 
            this.ckRepeatRow.AutoSize = true;
            this.ckRepeatRow.Location = new System.Drawing.Point(8, 43);
            this.ckRepeatRow.Name = "ckRepeatRow";
            this.ckRepeatRow.Size = new System.Drawing.Size(136, 24);
            this.ckRepeatRow.TabIndex = 8;
            this.ckRepeatRow.Text = "ckRepeatRow";
            this.ckRepeatRow.CheckedChanged += new System.EventHandler(this.SetChecks);
            // 
            // ckGroupRows
            // 
            this.ckGroupRows.AutoSize = true;
            this.ckGroupRows.Location = new System.Drawing.Point(8, 67);
            this.ckGroupRows.Name = "ckGroupRows";
            this.ckGroupRows.Size = new System.Drawing.Size(136, 24);
            this.ckGroupRows.TabIndex = 9;
            this.ckGroupRows.Text = "ckGroupRows";
            this.ckGroupRows.CheckedChanged += new System.EventHandler(this.SetChecks);
            // 
            // grpCol
            // 
            this.grpCol.Controls.Add(this.ckGroupCols);
            this.grpCol.Controls.Add(this.ckRepeatCol);
            this.grpCol.Controls.Add(this.ckHideCols);
            this.grpCol.Location = new System.Drawing.Point(164, 8);
            this.grpCol.Name = "grpCol";
            this.grpCol.Size = new System.Drawing.Size(150, 94);
            this.grpCol.TabIndex = 10;
            this.grpCol.TabStop = false;
            this.grpCol.Text = "grpCol";
            // 
            // ckGroupCols
            // 
            this.ckGroupCols.AutoSize = true;
            this.ckGroupCols.Location = new System.Drawing.Point(8, 67);
            this.ckGroupCols.Name = "ckGroupCols";
            this.ckGroupCols.Size = new System.Drawing.Size(127, 24);
            this.ckGroupCols.TabIndex = 13;
            this.ckGroupCols.Text = "ckGroupCols";
            this.ckGroupCols.CheckedChanged += new System.EventHandler(this.SetChecks);
            // 
            // ckRepeatCol
            // 
            this.ckRepeatCol.AutoSize = true;
            this.ckRepeatCol.Location = new System.Drawing.Point(8, 43);
            this.ckRepeatCol.Name = "ckRepeatCol";
            this.ckRepeatCol.Size = new System.Drawing.Size(127, 24);
            this.ckRepeatCol.TabIndex = 12;
            this.ckRepeatCol.Text = "ckRepeatCol";
            this.ckRepeatCol.CheckedChanged += new System.EventHandler(this.SetChecks);
            // 
            // ckHideCols
            // 
            this.ckHideCols.AutoSize = true;
            this.ckHideCols.Location = new System.Drawing.Point(8, 19);
            this.ckHideCols.Name = "ckHideCols";
            this.ckHideCols.Size = new System.Drawing.Size(115, 24);
            this.ckHideCols.TabIndex = 11;
            this.ckHideCols.Text = "ckHideCols";
            this.ckHideCols.CheckedChanged += new System.EventHandler(this.SetChecks);
            // 
            // ckAutoResize
            // 
            this.ckAutoResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAutoResize.AutoSize = true;
            this.ckAutoResize.Location = new System.Drawing.Point(4, 201);
            this.ckAutoResize.Name = "ckAutoResize";
            this.ckAutoResize.Size = new System.Drawing.Size(134, 24);
            this.ckAutoResize.TabIndex = 6;
            this.ckAutoResize.Text = "ckAutoResize";
            this.ckAutoResize.CheckedChanged += new System.EventHandler(this.SetChecks);
            // 
            // StepCrossTab
            // 
            this.Controls.Add(this.ckAutoResize);
            this.Controls.Add(this.pnlCrosstab);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepCrossTab";
            this.Size = new System.Drawing.Size(418, 357);
            this.Controls.SetChildIndex(this.ckFormat, 0);
            this.Controls.SetChildIndex(this.txtLocation, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.bnRange, 0);
            this.Controls.SetChildIndex(this.pnlCrosstab, 0);
            this.Controls.SetChildIndex(this.ckAutoResize, 0);
            this.pnlCrosstab.ResumeLayout(false);
            this.grpRows.ResumeLayout(false);
            this.grpRows.PerformLayout();
            this.grpCol.ResumeLayout(false);
            this.grpCol.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public override void Initialize(DeferElement ele)		
		{
			base.Initialize (ele);
			// The cast throws InvalidCastException unless the element held after base
			// initialization is a Crosstab.
			Crosstab xt = (Crosstab)m_ReportElement;
			// The checkboxes ask whether to hide labels, while the element stores whether to show
			// them, hence the negation; ShowCols true leaves ckHideCols unchecked.
			ckHideCols.Checked = !xt.ShowCols;
			ckHideRows.Checked = !xt.ShowRows;
			ckRepeatCol.Checked = xt.RepeatCols;
			ckRepeatRow.Checked = xt.RepeatRows;
			ckGroupCols.Checked = xt.GroupCols;
			ckGroupRows.Checked = xt.GroupRows;

			ckAutoResize.Checked = xt.AutoResize;

			// SetChecks skipped the events raised above, so the enabled states are derived here:
			// hiding column labels disables column grouping and repeating, and the same holds for
			// rows.
			bool state=!ckHideCols.Checked;
			ckGroupCols.Enabled=state;
			ckRepeatCol.Enabled=state;
			state=!ckHideRows.Checked;
			ckGroupRows.Enabled=state;
			ckRepeatRow.Enabled=state;

			bool colSelected = false;			
			grpCol.Enabled = !colSelected;
			grpRows.Enabled = !colSelected;
			
			bLoaded = true;

			// Set after base initialization; StepElement.ValidateStep passes this type to the name
			// check.
			m_ElementType = COCElementTypes.Crosstab;			
		}	
		
		public override void Initialize(IImport parent, BaseReportElement ele, System.Windows.Forms.TreeNode node)
		{
			base.Initialize (parent, ele, node);
			Crosstab xt = (Crosstab)m_ReportElement;
			ckHideCols.Checked = !xt.ShowCols;
			ckHideRows.Checked = !xt.ShowRows;
			ckRepeatCol.Checked = xt.RepeatCols;
			ckRepeatRow.Checked = xt.RepeatRows;
			ckGroupCols.Checked = xt.GroupCols;
			ckGroupRows.Checked = xt.GroupRows;

			ckAutoResize.Checked = xt.AutoResize;

			bool state=!ckHideCols.Checked;
			ckGroupCols.Enabled=state;
			ckRepeatCol.Enabled=state;
			state=!ckHideRows.Checked;
			ckGroupRows.Enabled=state;
			ckRepeatRow.Enabled=state;

			bool rowSelected = false;			
			grpCol.Enabled = !rowSelected;
			grpRows.Enabled = !rowSelected;
			
			bLoaded = true;

			m_ElementType = COCElementTypes.Crosstab;
		}	

		/// <summary>
		/// Applies the standard font and the data-action foreground colour to this step's options,
		/// then registers each checkbox with its group box as accessible controls.
		/// </summary>
		public void SetPreferences(PreferencesManager pm)
		{
			Control[] actionControls =  new Control[] {
														  ckFormat,
														  ckAutoResize,
														  ckHideRows,
														  ckRepeatRow,
														  ckGroupRows,
														  ckHideCols,
														  ckRepeatCol,
														  ckGroupCols,
														  grpRows,
														  grpCol
													  };
			pm.SetStandardFont ( actionControls );
			pm.SetForeColor ( PreferencesManager.ColorSelector.DataActionBorderForeground, actionControls );

			List<Control[]> accessibleControls = new List<Control[]>();

			accessibleControls.Add(new Control[] {ckHideRows, ckHideRows, grpRows});
			accessibleControls.Add(new Control[] {ckRepeatRow, ckRepeatRow, grpRows});
			accessibleControls.Add(new Control[] {ckGroupRows, ckGroupRows, grpRows});
			accessibleControls.Add(new Control[] {ckHideCols, ckHideCols, grpCol});
			accessibleControls.Add(new Control[] {ckRepeatCol, ckRepeatCol, grpCol});
			accessibleControls.Add(new Control[] {ckGroupCols, ckGroupCols, grpCol});

			pm.addAccessibleControl(accessibleControls);
		}

		/// <summary>
		/// Handles CheckedChanged for all seven checkboxes. Each call rewrites every crosstab flag
		/// from the current checkbox states, not only the flag that changed.
		/// </summary>
		private void SetChecks(object sender,EventArgs e)
		{
			if (!bLoaded)
				return;  // Only do something if they were set by the user.

			bool colSelected = false;
			grpCol.Enabled = !colSelected;
			grpRows.Enabled = !colSelected;
			
			// If you dont show the column the 'Group Columns' cannot be grouped either.
			bool state=!ckHideCols.Checked;
			// Disabling a checkbox keeps its Checked value, so a disabled repeat or group option
			// is still written to the crosstab below.
			ckGroupCols.Enabled=state;
			ckRepeatCol.Enabled=state;
			state=!ckHideRows.Checked;
			ckGroupRows.Enabled=state;
			ckRepeatRow.Enabled=state;

			Crosstab xt = (Crosstab)m_ReportElement;
			// Example: checking ckHideRows sets ShowRows to false and disables ckGroupRows and
			// ckRepeatRow.
			xt.ShowCols = !ckHideCols.Checked;
			xt.ShowRows = !ckHideRows.Checked;
			xt.RepeatCols = ckRepeatCol.Checked;
			xt.RepeatRows = ckRepeatRow.Checked;
			xt.GroupCols = ckGroupCols.Checked;
			xt.GroupRows = ckGroupRows.Checked;
			xt.AutoResize = ckAutoResize.Checked;
		}

        /// <summary>
        /// Forwards the interface event and property to the control's own VisibleChanged and
        /// Visible.
        /// </summary>
        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add{ this.VisibleChanged += value; }
            remove{ this.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get{ return this.Visible;}
        }
    }
}
