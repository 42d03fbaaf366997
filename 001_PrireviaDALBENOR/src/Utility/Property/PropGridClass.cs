using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Prirevia.DALBENOR.Utility.Property
{
    /// <summary>
    /// A list of PropGridProperty items that a property grid shows as if each item were a real
    /// property of this object.
    /// </summary>
    public class PropGridClass : System.Collections.CollectionBase, ICustomTypeDescriptor
    {
        public PropGridClass()
            : base()
        {
        }

        // Implement a method to allow clients to add 
        // properties to this collection.
        public void Add(PropGridProperty Value)
        {
            // Duplicate names are not checked; Remove and Update touch only the first match.
            base.List.Add(Value);
        }

        // Implement a method to allow cliensts to remove a property
        // from the collection

        public void Remove(string Name)
        {
            // Returns right after removing, so the loop never runs on after the list has changed.
            foreach (PropGridProperty p in this.List)
            {
                if (p.Name == Name)
                {
                    List.Remove(p);
                    return;
                }
            }
        }

        // Implement a method to allow cliensts to update a property
        // from the collection

        public void Update(PropGridProperty pg)
        {

            // Update moves the property to the end of the list, which changes the order the grid
            // shows it in.
            Remove(pg.Name);
            Add(pg);
        }

        // Implement an indexer to enable this collection class to be
        // accessed in an array-like fashion. It uses the Item property 
        // of the base collection, casting the resultant object as a Property.
        // Implementation of "set" is also required when inheriting from 
        // CollectionBase.
        public PropGridProperty this[int index]
        {
            get
            {
                return (PropGridProperty)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        #region Implementation of ICustomTypeDescriptor

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public String GetComponentName()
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
        /// Builds fresh descriptors on every call, in list order, so the grid always reflects the
        /// current items; an empty list gives an empty collection.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Create a new collection object PropertyDescriptorCollection
            PropertyDescriptor[] newProps = new PropertyDescriptor[this.Count];
            for (int i = 0; i < this.Count; i++)
            {
                PropGridProperty p = this[i];
                newProps[i] = new CustomPropertyDescriptor(ref p, attributes);
            }

            // Return the collection
            return new PropertyDescriptorCollection(newProps);
        }

        /// <summary>
        /// Unlike the filtered overload, this returns the class's own reflected members, not the
        /// list items.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion

    }
}
