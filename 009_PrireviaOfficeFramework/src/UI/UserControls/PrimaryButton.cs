/*
 * A button that keeps its label readable while disabled. The Text setter stores the label and an
 * ampersand-free copy in AccessibleName. While disabled, the Text getter hides the label, and
 * OnPaint draws the AccessibleName copy itself in ForeColor, placed according to TextAlign through
 * GetFormat.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.UserControls
{
    public class PrimaryButton : Button
    {
        #region variables

        /// <summary>
        /// Holds the last assigned label so it can be returned again once the button is re-enabled,
        /// even though the getter reports an empty string while disabled.
        /// </summary>
        private string m_Text = string.Empty;

        #endregion
        /// <summary>
        /// overides the .Text property such that if it is not longer Enabled then it is empty.
        /// </summary>
        public override string Text
        {
            get
            {
                // While disabled the label reads as empty to every caller of Text, so OnPaint is
                // left to draw it.
                if (!this.Enabled)
                {
                    return string.Empty;
                }
                else
                {
                    return m_Text;
                }
            }
            set
            {
                base.Text = value;
                m_Text = value;
                // Mnemonic ampersands are removed because the disabled label is drawn with
                // DrawString, which would otherwise show them literally; for example "&Save"
                // becomes "Save".
                AccessibleName = m_Text.Replace("&", "");
            }
        }

        /// <summary>
        /// overide the OnPaint method so that text is drawn when the button is disabled.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint always runs first, and the extra text is drawn over it only for a
            // disabled button.
            base.OnPaint(e);
            if (this.Enabled)
            {
                return;
            }
            using (System.Drawing.SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                // The label is drawn across the whole client rectangle, so the alignment from
                // GetFormat decides where it lands.
                e.Graphics.DrawString(this.AccessibleName, this.Font, brush, this.ClientRectangle, this.GetFormat());
            }
        }

        /// <summary>
        /// sets the string format for the panel
        /// </summary>
        /// <returns></returns>
        private StringFormat GetFormat()
        {
            StringFormat format = new StringFormat();
            // The first switch sets horizontal placement from the column of TextAlign and the
            // second sets vertical placement from its row; for example, MiddleRight gives
            // Alignment Far and LineAlignment Center.
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    format.Alignment = StringAlignment.Near;
                    break;

                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    format.Alignment = StringAlignment.Center;
                    break;

                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    format.Alignment = StringAlignment.Far;
                    break;
            }
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    format.LineAlignment = StringAlignment.Near;
                    break;

                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    format.LineAlignment = StringAlignment.Center;
                    break;

                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    format.LineAlignment = StringAlignment.Far;
                    break;
            }
            return format;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // PrimaryButton
            // 
            EnabledChanged += new System.EventHandler(this.PrimaryButton_EnabledChanged);
            ResumeLayout(false);

        }

        /// <summary>
        /// set the buttons color when disabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrimaryButton_EnabledChanged(object sender, System.EventArgs e)
        {
            if (!this.Enabled)
            {
                // A fixed light colour is applied only on the change to disabled, so OnPaint draws
                // the disabled label in it.
                this.ForeColor = Color.FromArgb(189, 221, 253);
            }
        }
    }
}
