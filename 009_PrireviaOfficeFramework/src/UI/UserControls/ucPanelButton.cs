/*
 * Draws a button whose look follows hover and selection state. It forwards clicks on its title
 * link and Space or Enter key presses to its own Click event. The MouseEnter and MouseLeave
 * handlers set the hover flag and repaint at once, and OnPaint reads both flags to choose between
 * three colour schemes. Setting IsSelected does not repaint by itself, so the new look appears on
 * the next paint. OptionPane only stores a control that callers pair with the button.
 */
using Prirevia.Office.Framework.UI.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Drawing;

namespace Prirevia.Office.Framework.UI.UserControls
{
    internal class ucPanelButton : UserControl, IOfficeUserControl
    {

        /// <summary>
        /// Both flags are read by OnPaint to pick colours; the hover flag is changed only by the
        /// mouse enter and leave handlers.
        /// </summary>
        private bool m_IsMouseOver, m_IsSelected;
        private UserControl m_ucOptionPane = null;

        private System.ComponentModel.IContainer components = null;
        private LinkLabel LinkTitle;

        public bool IsSelected
        {
            get
            {
                return m_IsSelected;
            }
            set
            {
                m_IsSelected = value;
            }
        }

        public bool IsMouseOver
        {
            get
            {
                return m_IsMouseOver;
            }
        }

        public UserControl OptionPane
        {
            get
            {
                return m_ucOptionPane;
            }
            set
            {
                m_ucOptionPane = value;
            }
        }

        /// <summary>
        /// Lays out the title link from the designer code, then registers the control with
        /// PreferencesManager.
        /// </summary>
        internal ucPanelButton()
        {
            InitializeComponent();
            PreferencesManager.AttachControl(this);
        }

        /// <summary>
        /// Lays out the designer controls, then replaces the placeholder link text with the given
        /// title.
        /// </summary>
        internal ucPanelButton(string title)
        {
            InitializeComponent();
            LinkTitle.Text = title;
        }

        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetLinkLabelAccessibleName(this.LinkTitle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Height is an int, so this is already integer division; with the designer height of
            // 32 the split is 16, so point1 to point2 spans the top half and point3 to point4
            // spans the bottom half.
            int height = Convert.ToInt32(this.Height / 2);
            Point point1 = new Point(0, 0), point2 = new Point(0, height), point3 = new Point(0, height), point4 = new Point(0, this.Height), point5 = new Point(1, 2), point6 = new Point(1, this.Height - 4);
            Brush b1, b2;
            Pen p;
            RoundedRectangle r;
            // Hover takes priority: hovering uses one of two palettes depending on selection,
            // selection alone uses its own palette, and neither state paints plain white.
            if (m_IsMouseOver)
            {
                #region 'Colors
                Color c1 = this.m_IsSelected ? Color.FromArgb(245, 181, 118) : Color.FromArgb(255, 252, 215),
                    c2 = this.m_IsSelected ? Color.FromArgb(233, 149, 85) : Color.FromArgb(255, 232, 153),
                    c3 = this.m_IsSelected ? Color.FromArgb(227, 122, 43) : Color.FromArgb(255, 213, 75),
                    c4 = this.m_IsSelected ? Color.FromArgb(247, 192, 91) : Color.FromArgb(255, 230, 149),
                    c5 = this.m_IsSelected ? Color.FromArgb(142, 129, 247) : Color.FromArgb(219, 197, 123);
                #endregion 'Colors

                b1 = new System.Drawing.Drawing2D.LinearGradientBrush(point1, point2, c1, c2);
                b2 = new System.Drawing.Drawing2D.LinearGradientBrush(point3, point4, c3, c4);
                p = new Pen(c5);
            }
            else if (m_IsSelected)
            {
                #region 'Colors
                Color c1 = Color.FromArgb(254, 185, 108), c2 = Color.FromArgb(253, 160, 89), c3 = Color.FromArgb(252, 144, 99), c4 = Color.FromArgb(254, 191, 101), c5 = Color.FromArgb(139, 118, 84);
                #endregion 'Colors

                b1 = new System.Drawing.Drawing2D.LinearGradientBrush(point1, point2, c1, c2);
                b2 = new System.Drawing.Drawing2D.LinearGradientBrush(point3, point4, c3, c4);
                p = new Pen(c5);
            }
            else
            {
                b1 = Brushes.White;
                b2 = Brushes.White;
                p = Pens.White;
            }

            // Fills the whole control with a radius 5 rounded shape using the top-half gradient,
            // which repeats past the gradient's end points.
            r = new RoundedRectangle(new Rectangle(point1, this.Size), 5);
            r.Pen = p; r.Brush = b1; r.Fill(e.Graphics);

            // Starts at the vertical midpoint but is as tall as the whole control, so the paint
            // clip cuts off the part below the bottom edge; for a height of 32 it spans 16 to 48.
            RoundedRectangle r2 = new RoundedRectangle(new Rectangle(0, height, this.Width, this.Height), 3);
            r.Pen = p; r2.Brush = b2; r2.Fill(e.Graphics);
            // Calls the base method after the custom fill, so Paint subscribers draw on top of the
            // gradient.
            base.OnPaint(e);
        }

        private void ucPanelButton_MouseEnter(object sender, EventArgs e)
        {
            // Refresh repaints synchronously, so the hover look changes as soon as the pointer
            // enters.
            m_IsMouseOver = true;
            this.Refresh();
        }

        private void ucPanelButton_MouseLeave(object sender, EventArgs e)
        {
            m_IsMouseOver = false;
            this.Refresh();
        }

        private void ucPanelButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space and Enter act like a mouse click for keyboard users.
            if (e.KeyChar == ' ' || e.KeyChar == '\r')
            {
                OnClick(e);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Takes focus after each click so later key presses reach the KeyPress handler.
            this.Focus();
        }

        private void LinkTitle_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Routes link clicks through OnClick, so Click subscribers see link clicks, key
            // presses and direct clicks alike.
            OnClick(e);
        }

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
            this.LinkTitle = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // LinkTitle
            // 
            this.LinkTitle.AutoSize = true;
            this.LinkTitle.Location = new System.Drawing.Point(23, 4);
            this.LinkTitle.Name = "LinkTitle";
            this.LinkTitle.Size = new System.Drawing.Size(72, 17);
            this.LinkTitle.TabIndex = 1;
            this.LinkTitle.TabStop = true;
            this.LinkTitle.Text = "linkLabel1";
            this.LinkTitle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkTitle_Click);
            // 
            // ucPanelButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.LinkTitle);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucPanelButton";
            this.Size = new System.Drawing.Size(91, 32);
            this.MouseEnter += new System.EventHandler(this.ucPanelButton_MouseEnter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ucPanelButton_KeyPress);
            this.MouseLeave += new System.EventHandler(this.ucPanelButton_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Exposes the control's own VisibleChanged event through the interface by forwarding
        /// handler additions and removals to the base event.
        /// </summary>
        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add
            {
                base.VisibleChanged += value;
            }
            remove
            {
                base.VisibleChanged -= value;
            }
        }

        /// <summary>
        /// Reports the base control's Visible value through the interface.
        /// </summary>
        bool IOfficeUserControl.Visible
        {
            get
            {
                return base.Visible;
            }
        }
    }
}
