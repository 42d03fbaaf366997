/*
 * Presents an object to property browsers with localized property names. It implements
 * ICustomTypeDescriptor by passing most requests to TypeDescriptor, and replaces each property
 * descriptor with a GlobalizedPropertyDescriptor that looks up its display name. The wrapped
 * collection is built on the first GetProperties call and reused after that. Subclasses can
 * reorder properties by overriding sortProperties.
 */
using System;
using System.ComponentModel;

namespace Prirevia.DALBENOR.Utility.Property
{
    public class GlobalizedObject : ICustomTypeDescriptor
    {
        PropertyDescriptorCollection globalizedProps;

        #region Implementation of ICustomTypeDescriptor

        public string GetClassName()
        {
            // Passing true makes TypeDescriptor skip this class's own ICustomTypeDescriptor
            // implementation, which keeps these calls from recursing back into it.
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Hook applied to the base collection before wrapping; the default returns it unchanged.
        /// </summary>
        public virtual PropertyDescriptorCollection sortProperties(
        PropertyDescriptorCollection properties)
        {
            return properties;
        }

        // Create a new collection by cloning the original collection
        // (obtained from calling the GetProperties method of the 
        // TypeDescriptor object) and associating each property with 
        // a new GlobalizedPropertyDescriptor containing the globalized strings.
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Both overloads share this cache, so the first call fixes the result. A later call
            // with a different attribute filter still gets the collection built earlier.
            if (globalizedProps != null)
            {
                return globalizedProps;
            }

            PropertyDescriptorCollection baseProps = sortProperties(TypeDescriptor.GetProperties(this, attributes, true));
            // Passing null gives an empty collection, to which the wrapped descriptors are added
            // in the order sortProperties returned them.
            globalizedProps = new PropertyDescriptorCollection(null);

            foreach (PropertyDescriptor oProp in baseProps)
            {
                
                   globalizedProps.Add(new GlobalizedPropertyDescriptor(oProp));
                
            }

            return globalizedProps;
        }

        public PropertyDescriptorCollection GetProperties()
        {

            if (globalizedProps != null)
            {
                return globalizedProps;
            }
            
            PropertyDescriptorCollection baseProps = sortProperties(TypeDescriptor.GetProperties(this, true));
            globalizedProps = new PropertyDescriptorCollection(null);

            foreach (PropertyDescriptor oProp in baseProps)
            {
                globalizedProps.Add(new GlobalizedPropertyDescriptor(oProp));
            }

            return globalizedProps;

        }

        /// <summary>
        /// Every descriptor, wrapped or not, resolves to this object as its owner.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion
    }
}
