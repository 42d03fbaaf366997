/*
 * Supplies theme-dependent colors, fonts, sizes and DPI-aware layout helpers to WinForms forms and
 * user controls. It keeps a normal palette and a high-contrast palette, and the high-contrast one
 * is built mostly from system colors and fonts. The static constructor picks the instance that
 * matches the current contrast setting and subscribes to system preference changes. AttachForm and
 * AttachControl hook showing, visibility and closing, so each visible form or control is handed
 * the current instance through SetPreferences and kept in one shared static list. When a system
 * preference changes, the instance is chosen again and pushed to every tracked item. The instance
 * methods then set colors, fonts, positions, sizes, images and accessibility properties on the
 * controls passed in, choosing values by high-contrast mode or by the control's horizontal DPI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.WinAPI;
using Microsoft.Win32;

namespace Prirevia.Office.Framework.UI.Forms
{
    public class PreferencesManager
    {
        /// <summary>
        /// Every form and control currently shown, shared by all instances. Items are added when
        /// shown or made visible and removed when hidden or closed, and each is themed again on
        /// every system preference change.
        /// </summary>
        private static List<IOfficeUserControl> m_Forms = new List<IOfficeUserControl>();
        /// <summary>
        /// One cached instance per mode. Each is built on first need and reused when the mode flips
        /// back, so its dictionaries are not rebuilt on every change.
        /// </summary>
        private static PreferencesManager Normal = null;
        private static PreferencesManager High = null;


        /// <summary>
        /// Gap added after each button's width when SetButtonArray computes the row.
        /// </summary>
        private const int OF_BUTTON_SPACING = 18;
        /// <summary>
        /// Scale used both for high-contrast spacing and for sizes and images above 96 DPI, e.g. a
        /// 100 px button becomes floor(1.5 * 100) = 150.
        /// </summary>
        private const double HIGHCONTRAST_DEFAULT_FACTOR = 1.5;
        private const int OPTIONS_SPACING = 10;
        /// <summary>
        /// Smaller gap placed between a label and the non-label control right after it in vertical
        /// stacks.
        /// </summary>
        private const int CONTROL_BUDDY_SPACING = 3;

        /// <summary>
        /// DPI bands: up to 96 counts as small, up to 120 as medium, and anything above as large.
        /// </summary>
        private const int kDPISMALL = 96;
        private const int kDPIMEDIUM = 120;


        /// <summary>
        /// Only Width is read, by SetButtonArray, as the base button width at 96 DPI or less.
        /// </summary>
        private Size OF_BUTTON_SIZE = new Size(100, 26);

        /// <summary>
        /// Filled once by the constructor, and every ColorSelector member has an entry. A new
        /// member needs its own Add in InitializeColors, or GetColor throws KeyNotFoundException.
        /// </summary>
        private Dictionary<ColorSelector, Color> Colors = new Dictionary<ColorSelector, Color>();
        private Dictionary<FontSelector, Font> Fonts = new Dictionary<FontSelector, Font>();

        /// <summary>
        /// What Instance() returns; SetInstance points it at Normal or High.
        /// </summary>
        private static PreferencesManager m_instance = null;

        /// <summary>
        /// These four are set only by InitializeSizes.
        /// </summary>
        public int LblHeight { get; private set; }
        public int LblWidth { get; private set; }
        public int PicWidth { get; private set; }
        public int PicHeight { get; private set; }

        public enum ColorSelector
        {
            OptionsForeColor,
            OptionsBackColor,
            ActionForeColor,
            ActionsBackColor,
            ControlBackColor,
            ControlForeColor,
            FilterLabelBackColor,
            FilterControlBackColor,
            AxisBackColor,
            AxisForeColor,
            BlockForeColor,
            BlockBackColor,
            PluginsPanelBackColor,
            AboutLabelForeColor,
            EnabledNodeColor,
            DisabledNodeColor,
            BusCardBackColor,
            NotifyBackColor,
            TM1OverviewBackColor,
            BIOverviewBackColor,
            DimensionBarBackColor,
            PrimaryButtonForeColor,
            PrimaryButtonDisabledForeColor,
            ButtonForeColor,
            ButtonDisabledForeColor,
            // used by the report plug-in's panes and import wizard
            Active, Normal, Tree, Text, ControlText, OfficeControlText, TaskpaneText, WizardText, UIStdText,
            Foreground, ForeGround, ForeColor_Window, Basic, BaseReadableFont, HEADING, GroupForeColor, Requester,
            DataActionBorderForeground, PromptText, ControlFillDisabled, FWButton, FWEnabledItem, FWDisabledItem,
            BackColor_PopupWindow
        }

        public enum FontSelector
        {
            Regular_Marlett,
            Regular_Tahoma,
            Regular_Arial_MS,
            Regular_Arial,
            Regular_MS,
            Bold_Tahoma,
            Bold_Arial_MS,
            Bold_Arial,
            Bold_MS,
            Large_MS,
            Large_Tahoma,
            Generic_Sans_Serif_Italic,
            MS_Sans_Serif_Italic,
            Generic_Sans_Serif_Strikeout,
            // used by the report plug-in's panes and import wizard
            Font, OfficeTaskPane, PromptText, ConditionalItem, FWConditionalItem, DeadItem, DisabledTab
        }

        /// <summary>
        /// Runs once before the type is first used, so Instance() is already non-null for the first
        /// caller. The handler is static and is never removed, so it stays subscribed for the life
        /// of the process.
        /// </summary>
        static PreferencesManager()
        {
            SystemEvents.UserPreferenceChanged += SystemEvents_UserPreferenceChanged;
            SetInstance();
        }

        #region Methods
        /// <summary>
        /// The three handlers run in the form's own event order: Load loads the form's settings,
        /// Shown applies the theme and starts tracking, and FormClosed stops tracking and saves.
        /// </summary>
        public static void AttachForm(IOfficeForm form)
        {
            form.Shown += Form_Shown;
            form.FormClosed += Form_FormClosed;
            form.Load += new System.EventHandler(form_Load);
        }

        private static void form_Load(object sender, EventArgs e)
        {
            // The sender is cast with as, and the same "Config.xml" file name is used again in
            // Form_FormClosed.
            FormSettingsHandler fs = new FormSettingsHandler(sender as Form, "Config.xml");
            fs.Load();
        }

        public static void AttachControl(IOfficeUserControl control)
        {
            control.VisibleChanged += Control_VisibleChanged;
        }

        private static void Control_VisibleChanged(object sender, EventArgs e)
        {
            IOfficeUserControl control = sender as IOfficeUserControl;
            // VisibleChanged fires on both transitions, and this branch handles becoming visible.
            // A failure in SetPreferences is only logged and the control is still tracked, so the
            // next preference change applies it again.
            if (control.Visible == true)
            {
                try
                {
                    control.SetPreferences(PreferencesManager.Instance());
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }
                m_Forms.Add(control);
            }
            else
                m_Forms.Remove(control);
        }


        private static void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form leaves the list before its settings are handled, so later preference
            // changes no longer reach it.
            m_Forms.Remove(sender as IOfficeForm);
            //Save all setting if form is closed before opening improper saved form again

            FormSettingsHandler fs = new FormSettingsHandler(sender as Form, "Config.xml");
            fs.FormClosed();
        }

        /// <summary>
        /// The form is tracked as an IOfficeUserControl. A form that does not implement IOfficeForm
        /// throws here.
        /// </summary>
        private static void Form_Shown(object sender, EventArgs e)
        {
            // Unlike Control_VisibleChanged, an exception from SetPreferences is not caught here,
            // and the form is then never added to the list.
            IOfficeForm form = sender as IOfficeForm;
            form.SetPreferences(PreferencesManager.Instance());
            m_Forms.Add(form);

        }

        private static void SystemEvents_UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            // Must run before the loop so that every tracked item receives the instance for the
            // new mode.
            SetInstance();
            foreach (IOfficeUserControl control in m_Forms)
            {
                control.SetPreferences(PreferencesManager.Instance());
            }
        }


        private static void SetInstance()
        {
            // Reads the live system setting. The flag passed to the constructor is its inverse:
            // true means normal.
            if (SystemInformation.HighContrast)
            {
                //retain the instance
                if (High == null)
                    High = new PreferencesManager(false);
                m_instance = High;
            }
            else
            {
                //retain the instance
                if (Normal == null)
                    Normal = new PreferencesManager(true);
                m_instance = Normal;
            }
        }


        public bool IsHighContrast
        {
            get
            {
                // Read live on every call rather than stored, so it follows the system even on an
                // instance that was built for the other mode.
                return SystemInformation.HighContrast;
            }
        }

        public bool IsRightToLeft
        {
            get
            {
                // Follows the thread's current culture at the time of the call.
                return System.Globalization.CultureInfo.CurrentCulture.TextInfo.IsRightToLeft;
            }
        }

        public static PreferencesManager Instance()
        {
            return m_instance;
        }

        /// <summary>
        /// Normal mode gives 8, 0, 15 and 6; high contrast gives 17, 9, 40 and 15.
        /// </summary>
        void InitializeSizes(bool normal)
        {
            LblHeight = normal ? 8 : 17;
            LblWidth = normal ? 0 : 9;
            PicWidth = normal ? 15 : 40;
            PicHeight = normal ? 6 : 15;
        }

        /// <summary>
        /// Builds a fresh instance for the current contrast mode. Unlike SetInstance, it neither
        /// caches it nor makes it the one Instance() returns.
        /// </summary>
        public PreferencesManager() : this(!SystemInformation.HighContrast)
        {
        }

        public PreferencesManager(bool normal)
        {
            InitializeFonts(normal);
            InitializeColors(normal);
            InitializeSizes(normal);
        }

        /// <summary>
        /// In high contrast most backgrounds fall back to SystemColors.Window and most text to
        /// SystemColors.WindowText. Dictionary.Add throws on a repeated key, so each selector may
        /// appear only once here.
        /// </summary>
        void InitializeColors(bool normal)
        {
            Colors.Add(ColorSelector.OptionsForeColor, normal ? Color.FromArgb(50, 60, 60) : SystemColors.WindowText);
            Colors.Add(ColorSelector.ActionForeColor, normal ? Color.White : SystemColors.WindowText);
            Colors.Add(ColorSelector.OptionsBackColor, normal ? Color.White : SystemColors.Window);
            Colors.Add(ColorSelector.ActionsBackColor, normal ? Color.White : SystemColors.Window);
            Colors.Add(ColorSelector.ControlBackColor, normal ? Color.White : SystemColors.Window);
            Colors.Add(ColorSelector.ControlForeColor, normal ? Color.FromArgb(50, 60, 60) : SystemColors.WindowText);
            Colors.Add(ColorSelector.FilterLabelBackColor, normal ? Color.LightGray : SystemColors.Window);
            Colors.Add(ColorSelector.FilterControlBackColor, normal ? Color.Gray : SystemColors.Window);
            Colors.Add(ColorSelector.AxisBackColor, normal ? Color.FromArgb(255, 255, 255) : SystemColors.Window);
            Colors.Add(ColorSelector.AxisForeColor, normal ? Color.FromArgb(65, 120, 190) : SystemColors.WindowText);
            Colors.Add(ColorSelector.BlockBackColor, normal ? Color.Transparent : SystemColors.Window);
            Colors.Add(ColorSelector.BlockForeColor, normal ? Color.FromArgb(231, 239, 247) : SystemColors.WindowText);
            Colors.Add(ColorSelector.PluginsPanelBackColor, normal ? SystemColors.ControlLightLight : SystemColors.Window);
            Colors.Add(ColorSelector.AboutLabelForeColor, normal ? SystemColors.ControlText : SystemColors.WindowText);
            Colors.Add(ColorSelector.NotifyBackColor, normal ? Color.LemonChiffon : SystemColors.Window);
            Colors.Add(ColorSelector.TM1OverviewBackColor, normal ? Color.White : SystemColors.Window);
            Colors.Add(ColorSelector.BIOverviewBackColor, normal ? Color.FromArgb(236, 236, 236) : SystemColors.Window);
            Colors.Add(ColorSelector.DimensionBarBackColor, normal ? Color.FromArgb(236, 236, 236) : SystemColors.Window);
            Colors.Add(ColorSelector.PrimaryButtonForeColor, normal ? Color.FromArgb(65, 120, 190) : SystemColors.WindowText);
            Colors.Add(ColorSelector.PrimaryButtonDisabledForeColor, normal ? Color.FromArgb(189, 221, 253) : SystemColors.WindowText);
            Colors.Add(ColorSelector.ButtonForeColor, normal ? Color.FromArgb(109, 119, 119) : SystemColors.WindowText);
            Colors.Add(ColorSelector.ButtonDisabledForeColor, normal ? Color.FromArgb(223, 223, 223) : SystemColors.WindowText);
            Colors.Add(ColorSelector.BusCardBackColor, normal ? SystemColors.Info : SystemColors.Window);
            Colors.Add(ColorSelector.EnabledNodeColor, normal ? SystemColors.ControlText : SystemColors.WindowText);
            Colors.Add(ColorSelector.DisabledNodeColor, normal ? SystemColors.GrayText : SystemColors.ControlLightLight);
            // These text-like selectors all get ControlText in normal mode and WindowText in high
            // contrast. Foreground and ForeGround are separate members, so each gets its own
            // entry.
            foreach (ColorSelector text in new[] { ColorSelector.Normal, ColorSelector.Tree, ColorSelector.Text, ColorSelector.ControlText,
                ColorSelector.OfficeControlText, ColorSelector.TaskpaneText, ColorSelector.WizardText, ColorSelector.UIStdText,
                ColorSelector.Foreground, ColorSelector.ForeGround, ColorSelector.ForeColor_Window, ColorSelector.Basic,
                ColorSelector.BaseReadableFont, ColorSelector.HEADING, ColorSelector.GroupForeColor, ColorSelector.Requester,
                ColorSelector.DataActionBorderForeground, ColorSelector.PromptText, ColorSelector.FWButton, ColorSelector.FWEnabledItem })
                Colors.Add(text, normal ? SystemColors.ControlText : SystemColors.WindowText);
            Colors.Add(ColorSelector.Active, normal ? Color.White : SystemColors.Window);
            // These two take the same GrayText value in both modes.
            Colors.Add(ColorSelector.ControlFillDisabled, SystemColors.GrayText);
            Colors.Add(ColorSelector.FWDisabledItem, SystemColors.GrayText);
            Colors.Add(ColorSelector.BackColor_PopupWindow, normal ? SystemColors.Info : SystemColors.Window);
        }

      

        public Color GetColor(ColorSelector label)
        {
            // Throws KeyNotFoundException for a selector without an entry; every current member
            // has one.
            return Colors[label];
        }

        /// <summary>
        /// Besides coloring, it remembers the last control named bnCancel or bn_Cancel and makes it
        /// the active form's CancelButton. That control must be a Button or the cast throws, and
        /// nothing is assigned when no form is active.
        /// </summary>
        public void SetForeColor(ColorSelector foreColor, params Control[] controls)
        {
            Control c = null;
            foreach (Control control in controls)
            {
                control.ForeColor = GetColor(foreColor);
                if (control.Name.Equals("bnCancel") || control.Name.Equals("bn_Cancel")) {
                    c = control;
                }
            } 
            if (Form.ActiveForm != null && c != null) {
                Form.ActiveForm.CancelButton = (Button)c;
            }
        }

        public void SetBackColor(ColorSelector backColor, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.BackColor = GetColor(backColor);
            }
        }

        public void SetForeColor(Color hc, Color normal, params Control[] controls)
        {
            // Uses hc when high contrast is on, otherwise normal, and gives that one color to
            // every control.
            Color fcolor = IsHighContrast ? hc : normal;
            for (int i = 0; i < controls.Length; i++)
                controls[i].ForeColor = fcolor;
        }

        public void SetForeColor(Color normal, params Control[] controls)
        {
            //Dafaults is WindowText because the normal system color is black
            SetForeColor(SystemColors.WindowText, normal, controls);
        }

        public void SetBackColor(Color hc, Color normal, params Control[] controls)
        {
            Color fcolor = IsHighContrast ? hc : normal;
            for (int i = 0; i < controls.Length; i++)
                controls[i].BackColor = fcolor;
        }

        public void SetBackColor(Color normal, params Control[] controls)
        {
            //Dafaults is Window because the normal system color is white
            SetBackColor(SystemColors.Window, normal, controls);
        }

        /// <summary>
        /// Evaluates high contrast once per link, so all links get the same choice unless the
        /// setting changes mid-loop.
        /// </summary>
        public void SetLinkColor(Color hc, Color normal, params LinkLabel[] links)
        {
            for (int i = 0; i < links.Length; i++)
                links[i].LinkColor = IsHighContrast ? hc : normal;
        }

        /// <summary>
        /// With one color, high contrast returns SystemColors.Window and otherwise that color. With
        /// two or more, the first is the high-contrast value and the second the normal one, and any
        /// further entries are ignored. An empty call throws IndexOutOfRangeException.
        /// </summary>
        public Color SetColor(params Color[] colors)
        {
            if (colors.Length == 1)
            {
                //two cases with default values
                return IsHighContrast ? SystemColors.Window : colors[0];
            }
            return IsHighContrast ? colors[0] : colors[1];
        }

        public void SetImageColor(ColorSelector selector, params Button[] buttons)
        {
            // Compares ARGB values, so only a window color that is exactly black takes the
            // image-recolor path; any other scheme just gets the selector's back color.
            if (System.Drawing.SystemColors.Window.ToArgb() == Color.Black.ToArgb())
            {
                foreach (Button button in buttons)
                {
                    button.Image = ChangeImageColor(button, Color.Black, Color.White);
                }
            }
            else
            {
                SetBackColor(selector, buttons);
            }
        }

        /// <summary>
        /// Pixel (0,0) is taken as the background. Every pixel that differs from it becomes
        /// newColor in a new 32-bit ARGB bitmap, and matching pixels keep the new bitmap's initial
        /// value. The button's Image must be a Bitmap or the cast throws. A 16x16 image costs 256
        /// GetPixel comparisons.
        /// </summary>
        Image ChangeImageColor(Button button, Color origColor, Color newColor)
        {
            Bitmap img = (Bitmap)button.Image;
            Bitmap bmpOut = new Bitmap(img.Width, img.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            Color c = img.GetPixel(0, 0);
            for (int i = 0; i < img.Width; i++)
                for (int j = 0; j < img.Height; j++)
                {
                    Color _c = img.GetPixel(i, j);
                    if (img.GetPixel(i, j) != c)
                    {
                        bmpOut.SetPixel(i, j, newColor);
                    };
                }
            return bmpOut;

        }

        /// <summary>
        /// Normal mode creates fixed faces and sizes, and high contrast mostly takes SystemFonts
        /// values. The alias entries at the end reuse the same Font objects and must stay after the
        /// keys they read.
        /// </summary>
        void InitializeFonts(bool normal)
        {
            Fonts.Add(FontSelector.Bold_Tahoma, normal ? new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0) : SystemFonts.CaptionFont);
            Fonts.Add(FontSelector.Regular_Tahoma, normal ? new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0) : SystemFonts.IconTitleFont);
            Fonts.Add(FontSelector.Bold_Arial, normal ? new Font("Arial", 10f, FontStyle.Bold) : SystemFonts.SmallCaptionFont);
            Fonts.Add(FontSelector.Regular_Arial, normal ? new Font("Arial", 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0) : SystemFonts.IconTitleFont);
            Fonts.Add(FontSelector.Regular_Arial_MS, normal ? new Font("Arial Unicode MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0) : SystemFonts.IconTitleFont);
            Fonts.Add(FontSelector.Bold_Arial_MS, normal ? new Font("Arial Unicode MS", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0) : SystemFonts.CaptionFont);
            Fonts.Add(FontSelector.Regular_MS, normal ? new Font("Microsoft Sans Serif", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0) : SystemFonts.IconTitleFont);
            Fonts.Add(FontSelector.Bold_MS, normal ? new Font("Microsoft Sans Serif", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0) : SystemFonts.CaptionFont);
            Fonts.Add(FontSelector.Large_MS, normal ? new Font("Microsoft Sans Serif", 13f, FontStyle.Regular, GraphicsUnit.Point, 0) : SystemFonts.IconTitleFont);
            Fonts.Add(FontSelector.Large_Tahoma, normal ? new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0) : SystemFonts.IconTitleFont);
            // Keeps the Marlett face in both modes; in high contrast only its size comes from
            // IconTitleFont.
            Fonts.Add(FontSelector.Regular_Marlett, normal ? new Font("Marlett", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 2) : new Font("Marlett", SystemFonts.IconTitleFont.Size, FontStyle.Regular, GraphicsUnit.Point, 2));
            // This entry and the next two build the same font in both branches.
            Fonts.Add(FontSelector.Generic_Sans_Serif_Italic, normal ? new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Italic) : new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Italic));
            Fonts.Add(FontSelector.Generic_Sans_Serif_Strikeout, normal ? new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Strikeout) : new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Strikeout));
            Fonts.Add(FontSelector.MS_Sans_Serif_Italic, normal ? new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic) : new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic));
            // These aliases share the very Font instance stored under their source key rather than
            // copying it.
            Fonts.Add(FontSelector.Font, Fonts[FontSelector.Regular_Tahoma]);
            Fonts.Add(FontSelector.OfficeTaskPane, Fonts[FontSelector.Regular_Tahoma]);
            Fonts.Add(FontSelector.PromptText, Fonts[FontSelector.Regular_Tahoma]);
            Fonts.Add(FontSelector.ConditionalItem, Fonts[FontSelector.Generic_Sans_Serif_Italic]);
            Fonts.Add(FontSelector.FWConditionalItem, Fonts[FontSelector.Bold_Tahoma]);
            Fonts.Add(FontSelector.DeadItem, Fonts[FontSelector.Generic_Sans_Serif_Strikeout]);
            Fonts.Add(FontSelector.DisabledTab, Fonts[FontSelector.Generic_Sans_Serif_Strikeout]);
        }

        public void SetFont(FontSelector fs, params Control[] controls)
        {
            // Looked up once, then the same Font object goes to every control. A missing key
            // throws before any control changes.
            Font font = Fonts[fs];
            foreach (Control control in controls)
                control.Font = font;
        }

        /// <summary>
        /// The font comes from GetButtonFont and the fore color from the palette. The back color is
        /// White in normal mode and Window in high contrast, through the one-color SetBackColor
        /// overload.
        /// </summary>
        public void SetButtonStandard(params Control[] controls)
        {
            SetButtonFont(controls);
            SetForeColor(ColorSelector.ButtonForeColor, controls);
            SetBackColor(Color.White, controls);
        }

        /// <summary>
        /// Changes font and fore color only; the back color stays as it was.
        /// </summary>
        public void SetButtonStandardDisabled(params Control[] controls)
        {
            SetButtonFont(controls);
            SetForeColor(ColorSelector.ButtonDisabledForeColor, controls);
        }

        public void SetButtonStandardEnabled(params Control[] controls)
        {
            // Enabling restores exactly what SetButtonStandard applies.
            SetButtonStandard(controls); 
        }

        /// <summary>
        /// Uses fixed colors whatever the contrast mode. Hover inverts the regular look: the
        /// background takes the normal ButtonForeColor value and the text turns white. A null
        /// button is ignored.
        /// </summary>
        public static void ButtonStandardHover(Button button)
        {
            if (button != null)
            {
                button.BackColor = Color.FromArgb(109, 119, 119);
                button.ForeColor = Color.White;
            }
            
        }

        /// <summary>
        /// Restores the look that SetButtonStandard gives in normal mode.
        /// </summary>
        public static void ButtonStandardRegular(Button button)
        {
            if (button != null)
            {
                button.BackColor = Color.White;
                button.ForeColor = Color.FromArgb(109, 119, 119);
            }
        }

        /// <summary>
        /// Same steps as SetButtonStandard, but the fore color comes from PrimaryButtonForeColor.
        /// </summary>
        public void SetButtonPrimary(params Control[] controls)
        {
            SetButtonFont(controls);
            SetForeColor(ColorSelector.PrimaryButtonForeColor, controls);
            SetBackColor(Color.White, controls);
        }

        public void SetButtonPrimaryDisabled(params Control[] controls)
        {
            SetButtonFont(controls);
            SetForeColor(ColorSelector.PrimaryButtonDisabledForeColor, controls);
        }

        public void SetButtonPrimaryEnabled(params Control[] controls)
        {
            SetButtonPrimary(controls);
        }

        /// <summary>
        /// Same inversion as ButtonStandardHover, built on the normal PrimaryButtonForeColor value.
        /// </summary>
        public static void ButtonPrimaryHover(Button button)
        {
            if (button != null)
            {
                button.BackColor = Color.FromArgb(65, 120, 190);
                button.ForeColor = Color.White;
            }
        }

        public static void ButtonPrimaryRegular(Button button)
        {
            if (button != null)
            {
                button.BackColor = Color.White;
                button.ForeColor = Color.FromArgb(65, 120, 190);
            }
        }

        public void SetButtonFont(params Control[] controls)
        {
            // GetButtonFont is called again for each control rather than once for the whole call.
            foreach (Control control in controls)
                control.Font = GetButtonFont();
        }

        public Font GetFont(FontSelector label)
        {
            return Fonts[label];
        }

        public Font GetButtonFont()
        {
            // GetStandardFont asks for the same face and size and differs only in style.
            return Resource.GetFont("helvetica_neue_medium", 8.25f, System.Drawing.FontStyle.Bold); 
        }

        public Font GetStandardFont()
        {
            return Resource.GetFont("helvetica_neue_medium", 8.25f, System.Drawing.FontStyle.Regular);
        }

        public void SetStandardFont(params Control[] controls)
        {
            foreach (Control control in controls)
                control.Font = GetStandardFont();
        }

        public void SetTop(Control control, int normal, int hc)
        {
            // Despite the parameter name hc, the second value is chosen by DPI above 96, not by
            // contrast mode; SetWidth and SetHeight follow the same rule.
            control.Top = IsSmallDpi(control) ? normal : hc;
        }

        public void SetWidth(Control control, int normal, int hc)
        {
            control.Width = IsSmallDpi(control) ? normal : hc;
        }

        public void SetHeight(Control control, int normal, int hc)
        {
            control.Height = IsSmallDpi(control) ? normal : hc;
        }

        public void SetFontHeight(Control control, int normal, int medium, int large)
        {
            // Picks one of three heights by DPI band through FromSize.
            control.Height = FromSize(control, normal, medium, large);
        }

        public T IsLargeFontSize<T>(Control control, T normal, T large)
        {
            // Returns normal at 96 DPI or less, and large otherwise.
            return IsSmallDpi(control) ? normal : large;
        }

        /// <summary>
        /// For example, 96 returns normal, 110 or 120 returns medium, and 144 returns large.
        /// </summary>
        private T FromSize<T>(Control control, T normal, T medium, T large)
        {
            int dpi = DpiSize(control);
            if (dpi <= kDPISMALL) // 96
            {
                return normal;
            }
            else if (dpi <= kDPIMEDIUM) // 120
            {
                return medium;
            }
            else //this is largeDpi: 144
            {
                return large;
            }
        }

        /// <summary>
        /// Measures horizontal DPI from a Graphics created for the control, which needs its window
        /// handle, and disposes it at once. Each sizing call measures afresh.
        /// </summary>
        private int DpiSize(Control control)
        {
            int windowDpi;
            using (var graphics = control.CreateGraphics())
            {
                windowDpi = (int)graphics.DpiX;
            }
            return windowDpi;
        }

        private bool IsSmallDpi(Control control)
        {
            return DpiSize(control) <= kDPISMALL; // 96
        }

        public void SetLocation(Control control, int x, int y)
        {
            control.Location = new Point(x, y);
        }

        public void SetLocation(Control control, Point normal, Point hc)
        {
            control.Location = IsSmallDpi(control) ? normal : hc;
        }

        public void SetSize(Control control, Size normal, double f)
        {
            // Above 96 DPI, the factor is handed to Size.Scale on the normal size.
            control.Size = IsSmallDpi(control) ? normal : normal.Scale(f);
        }

        public void SetSize(Control control, Size normal, Size hc)
        {
            control.Size = IsSmallDpi(control) ? normal : hc;
        }

        public void SetSize(Control control, Size small, Size medium, Size large)
        {
            control.Size = FromSize(control, small, medium, large);
        }

        public void SetMinimumSize(Control control, Size normal, double f)
        {
            control.MinimumSize = IsSmallDpi(control) ? normal : normal.Scale(f);
        }

        /// <summary>
        /// Returns the widest measured text plus 27 px and does not resize the control. Each item
        /// must be a string or the foreach cast throws, and an empty list returns 27.
        /// </summary>
        public int SetControlSize(Control control, System.Collections.IEnumerable textItems)
        {
            float width = 0;
            Graphics gr = control.CreateGraphics();
            //enum all texts
            foreach (string text in textItems)
            {
                var stringSize = gr.MeasureString(text, control.Font);
                if (width < stringSize.Width)
                {
                    width = stringSize.Width;
                }
            }

            return (int)width + 27;
        }

        /// <summary>
        /// Sets the width to the widest measured text and keeps the current height; an empty list
        /// gives a width of 0.
        /// </summary>
        public void SetComboSize(Control control, System.Collections.IEnumerable textItems)
        {
            float width = 0;
            Graphics gr = control.CreateGraphics();
            //enum all texts
            foreach (string text in textItems)
            {
                var stringSize = gr.MeasureString(text, control.Font);
                if (width < stringSize.Width)
                {
                    width = stringSize.Width;
                }
            }
            control.Size = new Size((int)width, control.Size.Height);
        }

        public void SetImage(Control control, params object[] objs)
        {
            // objs[0] is the high-contrast image and objs[1] the normal one, so at least two
            // entries are needed. Only PictureBox and Button are handled, and a value that is not
            // an Image sets null.
            object o = IsHighContrast ? objs[0] : objs[1];
            if (control is PictureBox)
                (control as PictureBox).Image = o as Image; 
            else if (control is Button)
                (control as Button).Image = o as Image;
        }

        public void SetIcon(Icon hc, Icon normal, Form form)
        {
            form.Icon = IsHighContrast ? hc : normal;
        }

        /// <summary>
        /// The DPI of the first button decides the width for all of them, so the array must not be
        /// empty. A start of 0 or more right-aligns the row to end one spacing before start; a
        /// negative start left-aligns it at -start. For example, three buttons at 96 DPI with start
        /// 400 get advances of 118 each, a sum of 354, and lefts at 46, 164 and 282.
        /// </summary>
        public void SetButtonArray(int start, params Button[] bnArray)
        {
            int width = IsSmallDpi(bnArray[0]) ? OF_BUTTON_SIZE.Width : (int)Math.Floor(HIGHCONTRAST_DEFAULT_FACTOR * OF_BUTTON_SIZE.Width);
            // ToList makes the width assignments and the advance list happen now, before the
            // positioning loop reads them.
            var bndWidths = bnArray.Select(b => { b.Width = width; return b.Width + OF_BUTTON_SPACING; }).ToList();
            var left = start >= 0 ? start - bndWidths.Sum() : -start;
            int i = 0;
            foreach (var button in bnArray)
            {
                button.Left = left;
                left += bndWidths[i++];
            }
        }

        /// <summary>
        /// Every child is stacked below the first child's position. The same point is passed for
        /// both DPI cases, so DPI does not change it. A spacing of 10 becomes floor(15) = 15 in
        /// high contrast.
        /// </summary>
        public void SetStandardVerticalArray(Control.ControlCollection controls, int origHeight, int spacing)
        {
            int top = controls[0].Top;
            int left = controls[0].Left;
            spacing = IsHighContrast ? (int)Math.Floor(HIGHCONTRAST_DEFAULT_FACTOR * spacing) : spacing;
            int i = 0;
            foreach (Control control in controls)
            {
                SetStandardFont(control);
                SetLocation(control, new Point(left, top), new Point(left, top));
                top = top + control.Height + spacing;
                i++;
            }
        }

        public void SetStandardVerticalControls(int inSpacing, params Control[] controls)
        {
            int top = controls[0].Top;
            // Rounds up here, so an input of 5 becomes 8 in high contrast, where
            // SetStandardVerticalArray would give 7.
            int spacing = IsHighContrast ? (int)Math.Ceiling(inSpacing * HIGHCONTRAST_DEFAULT_FACTOR) : inSpacing;
            for (int i = 0; i < controls.Length; ++i)
            {
                var control = controls[i];
                var pt = new Point(control.Left, top);
                SetLocation(control, pt, pt);
                //labels are anchored to the bottom of combos only the other way around
                if (i != controls.Length - 1 && control is Label && !(controls[i + 1] is Label))
                    top += control.Height + CONTROL_BUDDY_SPACING;
                else
                    top += control.Height + spacing;
            }
        }

        /// <summary>
        /// Stacks each child pane from y = 3 and lays out each pane's own children inside it. With
        /// setredraw, painting is switched off around the whole layout and switched back on at the
        /// end.
        /// </summary>
        public void SetOptionsControls(Control pane, bool setredraw = false)
        {
            if (setredraw)
                SetRedraw(pane, false);
            // Children are taken in Top order, with ties kept in their collection order.
            var panes = Convert(pane.Controls);
            int spacing = 0;
            var top = CONTROL_BUDDY_SPACING;
            foreach (var control in panes)
            {
                var innerControls = Convert(control.Controls);
                var loc = new Point(control.Left, top);
                SetLocation(control, loc, loc);
                spacing = OPTIONS_SPACING;
                var name = control.Name;
                var i = 0;
                foreach (var innerControl in innerControls)
                {
                    if (innerControl is Panel)
                    {
                        // A Panel child is treated as a heading and must hold at least one
                        // control; its first child is the heading label.
                        var label = innerControl.Controls[0];
                        SetFont(FontSelector.Bold_Tahoma, label);
                        // E.g. a heading reading "Name:" becomes "Name".
                        label.Text = label.Text.TrimEnd(':');
                        // The heading is 21 px high at 96 DPI or less; above that, the factor is
                        // passed to Size.Scale.
                        SetSize(innerControl, new Size(innerControl.Width, 21), HIGHCONTRAST_DEFAULT_FACTOR);
                        SetBackColor(ColorSelector.OptionsBackColor, innerControl);
                        SetForeColor(ColorSelector.OptionsForeColor, label);
                    }
                    // Inner positions restart at y = 10 in each pane because they are relative to
                    // that pane.
                    loc = new Point(innerControl.Left, spacing);
                    SetLocation(innerControl, loc, loc);
                    // This also sets the heading Panel's font, but the label keeps Bold_Tahoma
                    // because a font set on the label itself is not replaced by its parent's.
                    SetFont(FontSelector.Regular_Tahoma, innerControl);
                    // For example, a 13 px label followed by a 20 px text box puts the label at 10
                    // and the box at 10 + 3 + 13 = 26, leaving spacing at 26 + 10 + 20 = 56.
                    if (i != innerControls.Count - 1 && innerControl is Label && !(innerControls[i + 1] is Label))
                        spacing += CONTROL_BUDDY_SPACING + innerControl.Height;
                    else
                        spacing += (OPTIONS_SPACING) + innerControl.Height;
                    i++;
                }
                var size = spacing;
                if (!IsSmallDpi(pane))
                    size = 1 * size;
                // The pane's height is the final running offset and its width is the host's width
                // minus 40; the next pane starts right below it.
                control.Size = new Size(pane.Width - 40, size);
                top += size;
            }
            if (setredraw)
                SetRedraw(pane, true);
        }

        /// <summary>
        /// Each call above 96 DPI scales the current image by 1.5 again, so repeated calls keep
        /// enlarging it. An image that is not a Bitmap reaches ResizeBitmap as null and throws.
        /// </summary>
        public void SetButtonImages(Button[] buttons)
        {
            foreach (var button in buttons)
            {
                if (!IsSmallDpi(button))
                {
                    button.Image = ResizeBitmap(button.Image as Bitmap, HIGHCONTRAST_DEFAULT_FACTOR);
                }
            }
        }

        /// <summary>
        /// Follows the same rules as SetButtonImages, applied to picture boxes.
        /// </summary>
        public void SetPictureBoxImages(PictureBox[] pictureboxes)
        {
            foreach (var picturebox in pictureboxes)
            {
                if (!IsSmallDpi(picturebox))
                {
                    picturebox.Image = ResizeBitmap(picturebox.Image as Bitmap, HIGHCONTRAST_DEFAULT_FACTOR);
                }
            }
        }

        /// <summary>
        /// A group of two takes its description from [1].Text and uses [0] itself as context. A
        /// group of three or more uses [2] as context, and shorter groups are skipped.
        /// </summary>
        public void addAccessibleControl(List<Control[]> controls)
        {
            foreach (var controlGroup in controls)
            {
                if (controlGroup.Length == 2)
                {
                    SetAccessibleName(controlGroup[0], controlGroup[1].Text, controlGroup[0]);
                }
                else if (2 < controlGroup.Length)
                {
                    SetAccessibleName(controlGroup[0], controlGroup[1].Text, controlGroup[2]);
                }
            }
        }



        public void SetAccessibleName(Control control, string controlDescription, Control contextControl = null)
        {
            //Only set it once, leave it alone afterwards
            if (control.AccessibleName == null)
            {
                // Prefers the context control's AccessibleName over its Text. E.g. "Server" with
                // context "Prod" gives "Server Prod", and with no context the result ends in a
                // space.
                string context = contextControl == null ? "" : contextControl.AccessibleName == null ? contextControl.Text : contextControl.AccessibleName;
                control.AccessibleName = controlDescription + " " + context;
                control.AccessibleDescription = control.AccessibleName;
            }
        }

        public void SetAccessibleRole(params Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
                controls[i].AccessibleRole = AccessibleRole.None;
        }

        public void SetLinkLabelAccessibleName(Control control)
        {
            // An empty string is not null, so SetAccessibleName will later leave these controls
            // alone.
            control.AccessibleName = string.Empty;
        }

        public void SetLinkLabelAccessibleName(params Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
                SetLinkLabelAccessibleName(controls[i]);
        }

        public void SetTabStop(Control control)
        {
            // Takes the control out of the tab order; it never sets TabStop back to true.
            control.TabStop = false;
        }

        public void SetTabStop(params Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
                SetTabStop(controls[i]);
        }

        public void SetAccessibleForm(Control form, string name, string description)
        {
            form.AccessibleName = name;
            // Every control passed here is given the Dialog role, alongside the given name and
            // description.
            form.AccessibleRole = AccessibleRole.Dialog;
            form.AccessibleDescription = description;
        }

        public void SetRightToLeft(params Control[] controls)
        {
            RightToLeft rtl = IsRightToLeft ? RightToLeft.Yes : RightToLeft.No;
            foreach (Control c in controls)
                c.RightToLeft = rtl;
        }

        /// <summary>
        /// Sends message 0x0B with the flag to the control's handle, creating the handle if needed;
        /// when the flag is true, Refresh repaints at once.
        /// </summary>
        public void SetRedraw(Control control, bool bSetredraw)
        {
            User.SendMessage(control.Handle, 0x0B, bSetredraw, 0);
            if (bSetredraw)
                control.Refresh();
        }

        /// <summary>
        /// Copies the collection into a list and returns it in the order given by ArrangeControls.
        /// </summary>
        private List<Control> Convert(Control.ControlCollection controls)
        {
            var list = new List<Control>();
            foreach (var control in controls)
            {
                list.Add(control as Control);
            }
            list = ArrangeControls(list);
            return list;
        }

        /// <summary>
        /// Sorts by Top while keeping the original order on ties, through the key max(0, Top) *
        /// 10000 + index. Tops of 30, 10 and 30 give keys 300000, 100001 and 300002, so the order
        /// becomes 1, 0, 2. This holds while there are fewer than 10000 controls and Top * 10000
        /// fits in an int.
        /// </summary>
        public List<Control> ArrangeControls(List<Control> controls)
        {
            var order = new List<int>();
            for (var i = 0; i < controls.Count; ++i)
            {
                var top = Math.Max(0, controls[i].Top); // warning: some first controls have negative TOP
                order.Add(top * 10000 + i);
            }
            order.Sort();
            var newControls = new List<Control>();
            for (var i = 0; i < order.Count; i++)
            {
                var key = order[i] % 10000; // the remainder is the original index
                newControls.Add(controls[key]);
            }
            return newControls;
        }

        /// <summary>
        /// Returns a new bitmap and leaves the source unchanged. Both sides are floored, so 16x16
        /// at 1.5 becomes 24x24 and 15x15 becomes 22x22.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap b, double factor)
        {
            int newWidth = (int)Math.Floor(b.Width * factor);
            int newHeight = (int)Math.Floor(b.Height * factor);
            Bitmap result = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(b, 0, 0, newWidth, newHeight);
            }
            return result;
        }

        #endregion
    }
}
