using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Prirevia.Office.Framework.Properties;

namespace Prirevia.Office.Framework.UI.Forms
{
    /// <summary>
    /// This class is used to store and re-apply the size and location of a specified form.
    /// </summary>
    public class FormSettingsHandler
    {
        SettingsFile m_Settings;
        Form m_Form = null;

        /// <summary>
        /// The constructor to create a new FormSettingsHandler
        /// </summary>
        /// <param name="form">The element of the form that is to be re-sized</param>
        /// <param name="path">The settings file that holds the form's size and position</param>
        public FormSettingsHandler(Form form, string path)
        {
            // Every key in this file is the form's Name plus a suffix, so forms sharing one path
            // need distinct Names or they overwrite each other's values.
            m_Settings = Settings.Default.GetSettingsFile(path);
            m_Form = form;
        }

        /// <summary>
        /// Loads a forms previos size and position or set defaults.
        /// </summary>
        public void Load()
        {
            //Check if the setting has a value for the X position
            string x = m_Settings[m_Form.Name + "X"];            
            // Only a blank X centres the window; a blank Y, Height or Width returns with
            // StartPosition left as the form had it.
            if (x.Trim() == string.Empty)
            {
                //Set the window position to the center of the parent.
                m_Form.StartPosition = FormStartPosition.CenterParent;
                return;
            }
            
            //Check if the setting has a value for the Y position
            string y = m_Settings[m_Form.Name + "Y"];
            if (y.Trim() == string.Empty)
            {
                return;
            }
            
            //Check if the setting has a value for the Height.
            string height = m_Settings[m_Form.Name + "Height"];
            if (height.Trim() == string.Empty)
            {
                return;
            }

            //Check if the setting has a value for the Width.
            string width = m_Settings[m_Form.Name + "Width"];
            if (width.Trim() == string.Empty)
            {
                return;
            }

            // Convert.ToInt16 throws on non-numeric text or values outside -32768..32767; the
            // catch sends both cases to centring.
            try
            {
                //attempt to create a rect from the values.
                Rectangle rec = new Rectangle(Convert.ToInt16(x), Convert.ToInt16(y), Convert.ToInt16(width), Convert.ToInt16(height));
                
                //Check if the values will place the window in the desktop area.
                if (Screen.GetWorkingArea(rec).Contains(rec))
                {
                    //apply the values if they are on the screen.
                    m_Form.StartPosition = FormStartPosition.Manual;
                    m_Form.Size = rec.Size;
                    m_Form.Location = rec.Location;
                }
                else
                {
                    m_Form.StartPosition = FormStartPosition.CenterParent;
                }
            }
            catch
            {
                 m_Form.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Stores the size and position of the form
        /// </summary>
         public void FormClosed()
        {
         try
            {
                // Location and Size are read as they stand when this is called, so a minimised or
                // maximised window stores those bounds, which Load may then reject.
                m_Settings[m_Form.Name + "X"] = m_Form.Location.X.ToString();
                m_Settings[m_Form.Name + "Y"] = m_Form.Location.Y.ToString();
                m_Settings[m_Form.Name + "Height"] = m_Form.Size.Height.ToString();
                m_Settings[m_Form.Name + "Width"] = m_Form.Size.Width.ToString();
            }
            catch { }
        }
    }
}
