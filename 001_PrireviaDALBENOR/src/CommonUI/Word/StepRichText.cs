using System;
using System.ComponentModel;
using System.Windows.Forms;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepRichText : StepElement
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rich text steps record the TextFrame element type; there is no separate rich text type
        /// here.
        /// </summary>
        public StepRichText()
            : base()
        {
            InitializeComponent();
            Visible = true;
        }

        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            // Assigned after base.Initialize so this type replaces whatever the base set during
            // initialization.
            m_ElementType = COCElementTypes.TextFrame;
        }
        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
        {
            base.Initialize(parent, ele, node);
            // Keep in step with the other overload; both must record TextFrame.
            m_ElementType = COCElementTypes.TextFrame;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StepRichText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepRichText";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
