using System;
using System.ComponentModel;

namespace Prirevia.DALBENOR.Utility.Property
{
    /// <summary>
    /// Forwards everything to the wrapped descriptor except DisplayName, which comes from the
    /// resource table, and Description, which is always empty.
    /// </summary>
    public class GlobalizedPropertyDescriptor : PropertyDescriptor
    {
        string m_localizedName = string.Empty;
        private PropertyDescriptor basePropertyDescriptor;

        public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor)
            : base(basePropertyDescriptor)
        {
            this.basePropertyDescriptor = basePropertyDescriptor;
        }

        public override bool CanResetValue(object component)
        {
            return basePropertyDescriptor.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get { return basePropertyDescriptor.ComponentType; }
        }

        public override object GetValue(object component)
        {
            return basePropertyDescriptor.GetValue(component);
        }

        public override bool IsReadOnly
        {
            get { return basePropertyDescriptor.IsReadOnly; }
        }

        public override string Name
        {
            get { return basePropertyDescriptor.Name; }
        }

        public override Type PropertyType
        {
            get { return basePropertyDescriptor.PropertyType; }
        }

        public override void ResetValue(object component)
        {
            basePropertyDescriptor.ResetValue(component);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return basePropertyDescriptor.ShouldSerializeValue(component);
        }

        public override void SetValue(object component, object value)
        {
            basePropertyDescriptor.SetValue(component, value);
        }

        /// <summary>
        /// Always empty, so the grid's help pane shows no text for these properties.
        /// </summary>
        public override string Description
        {
            get
            {
                return string.Empty;
            }
        }

        public override string DisplayName
        {


            get
            {
                string sName = string.Empty;

                // Override the DisplayName property to return the
                // localized string from the associated 
                // localization resource. This assumes the Name of the
                // GlobalizedPropertyAttribute has been set to the
                // name of the resource within the resource file.

                // To do this, walk the list of attributes that were 
                // in the original (unglobalized) PropertyDescriptor to find
                // the GlobalizedPropertyAttribute.
                foreach (System.Attribute att in basePropertyDescriptor.Attributes)
                {
                    // An exact type match, so an attribute subclassed from
                    // GlobalizedPropertyAttribute is ignored; if several match, the last one wins.
                    if (att.GetType().Equals(typeof(GlobalizedPropertyAttribute)))
                    {
                        GlobalizedPropertyAttribute attRes = (GlobalizedPropertyAttribute)att;
                        sName = attRes.Name;
                    }
                }

                // With no key from the attribute, the plain display name is tried as the resource
                // key.
                if (sName.Length == 0)
                {  // If no attrib was found, use the property name.
                    sName = basePropertyDescriptor.DisplayName;
                }

                string message = Resource.getMessage(sName);

                // A null from the resource lookup falls back to the unlocalized name; the result
                // is recomputed on every read.
                m_localizedName = message == null ? basePropertyDescriptor.DisplayName : message;

                return m_localizedName;
            }
        }
    }
}
