/*
 * Holds one entry for a property grid: a name, category, description, read-only flag and visible
 * flag, all fixed at construction, plus a value that can change. PropGridClass collects these
 * entries and wraps each in a descriptor when the grid asks for properties.
 */
using System;

namespace Prirevia.DALBENOR.Utility.Property
{
    public class PropGridProperty
    {
        protected string m_Name = string.Empty;
        protected string m_Category = string.Empty;
        protected string m_Description = string.Empty;
        protected bool m_ReadOnly;
        /// <summary>
        /// Visible starts true, but the constructor always overwrites it.
        /// </summary>
        protected bool m_Visible = true;
        protected object m_Value;

        public PropGridProperty(string sName, object value, string sCat, string sDesc, bool bReadOnly, bool bVisible)
        {
            m_Name = sName;
            m_Value = value;
            m_Category = sCat;
            m_Description = sDesc;
            m_ReadOnly = bReadOnly;
            m_Visible = bVisible;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public string Category
        {
            get
            {
                return m_Category;
            }
        }
        public string Description
        {
            get
            {
                return m_Description;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return m_ReadOnly;
            }
        }

        public bool Visible
        {
            get
            {
                return m_Visible;
            }
        }


        public object Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // The event fires after the new value is stored, on every assignment, even when
                // the value has not changed. With no handlers attached, the null check skips it.
                m_Value = value;
                if (ValueChanged != null) ValueChanged(this, new EventArgs());
            }
        }

        // Define a delegate and an event so an outside class
        // can be notified when the value is changed.
        public delegate void ValueChangedHandler(object sender, EventArgs evt);
        public event ValueChangedHandler ValueChanged;
    }
}
