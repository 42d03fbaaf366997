/*
 * Marks a property with a resource name. GlobalizedPropertyDescriptor.DisplayName reads Name to
 * look up the localized label, and falls back to the property's own name when Name is empty.
 */
using System;
namespace Prirevia.DALBENOR.Utility.Property
{
    /// <summary>
    /// Allows one per property, and the attribute is inherited by overriding members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GlobalizedPropertyAttribute : Attribute
    {
        string m_resourceName = string.Empty;
        string m_resourceDescription = string.Empty;

        public GlobalizedPropertyAttribute(string name)
        {
            m_resourceName = name;
        }

        public string Name
        {
            get
            {
                return m_resourceName;
            }
            set
            {
                m_resourceName = value;
            }
        }

        public string Description
        {
            get
            {
                return m_resourceDescription;
            }
            set
            {
                m_resourceDescription = value;
            }
        }
    }
}
