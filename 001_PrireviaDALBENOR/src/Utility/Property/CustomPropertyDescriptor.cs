using System;
using System.ComponentModel;

namespace Prirevia.DALBENOR.Utility.Property
{
    /// <summary>
    /// Shows one PropGridProperty of a PropGridClass in a property grid: its name, category,
    /// description, read-only and visible flags and its value, whose type decides the editor.
    /// </summary>
    public class CustomPropertyDescriptor : PropertyDescriptor
    {
        private PropGridProperty m_Property;

        public CustomPropertyDescriptor(ref PropGridProperty myProperty, Attribute[] attrs)
            : base(myProperty.Name, attrs)
        {
            m_Property = myProperty;
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override Type ComponentType
        {
            // No component type is needed because GetValue and SetValue ignore the component and
            // use the wrapped property.
            get { return null; }
        }

        public override object GetValue(object component)
        {
            return m_Property.Value;
        }

        public override string Description
        {
            get { return m_Property.Description; }
        }

        public override string Category
        {
            get { return m_Property.Category; }
        }

        public override string DisplayName
        {
            get { return m_Property.Name; }
        }

        public override bool IsBrowsable
        {
            get { return m_Property.Visible; }
        }

        public override bool IsReadOnly
        {
            get { return m_Property.ReadOnly; }
        }

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Returning false keeps the grid from drawing the value in bold as changed.
            return false;
        }

        public override void SetValue(object component, object value)
        {
            m_Property.Value = value;
        }

        public override Type PropertyType
        {
            // With no value the grid falls back to a string editor. Otherwise the editor follows
            // the runtime type of the current value, so storing a value of another type changes
            // the editor.
            get { return m_Property.Value == null ? typeof(string) : m_Property.Value.GetType(); }
        }
    }
}
