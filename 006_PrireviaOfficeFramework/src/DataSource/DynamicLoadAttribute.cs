using System;

namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// DynamicLoadAttribute, when attached to an exported class in the logic service, makes that class available to the 
    /// DynamicLoader end point class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    public class DynamicLoadAttribute : Attribute
    {
        private Type classType;
        private Type interfaceType;
        private string familyName;
        private string caption;

        /// <summary>
        /// The caption is not set here. Until it is set, IsPublic is false and GetProviders does
        /// not list this entry.
        /// </summary>
        public DynamicLoadAttribute(Type cType, Type iType, string name)
        {
            this.classType = cType;
            this.interfaceType = iType;
            this.familyName = name;
        }

        /// <summary>
        /// The class type to instantiate
        /// </summary>
        public Type Class
        {
            get { return classType; }
            set { classType = value; }
        }

        /// <summary>
        /// The exported class type
        /// </summary>
        public Type Interface
        {
            get { return interfaceType; }
            set { interfaceType = value; }
        }

        /// <summary>
        /// The family name for a given set of classes. Must be unique within that family
        /// </summary>
        public string Name
        {
            get { return familyName; }
            set { familyName = value; }
        }

        /// <summary>
        /// The caption for a user interface to use in lists of candidates within a family
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public bool IsPublic
        {
            // An entry counts as public only when it has a caption, even an empty one. A null
            // caption keeps it hidden from GetProviders, but Load can still find it.
            get { return caption != null; }
        }

        /// <summary>
        /// The exported class in this Attribute (i.e., is an interface)
        /// </summary>
        /// <remarks>This doesn't check interfaces, but only the exported class.
        /// </remarks>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool HasPublic(Type type)
        {
            return IsPublic && type == interfaceType;
        }
        /// <summary>
        /// Create an instance of the corresponding class
        /// </summary>
        /// <typeparam name="I"></typeparam>
        /// <returns></returns>
        public I CreateInstance<I>()  where I:class
        {
            try
            {
                // The true argument allows a non-public parameterless constructor. The cast gives
                // null when the class does not implement I.
                return Activator.CreateInstance(classType, true) as I;
            }
            catch (Exception ex)
            {
                ILogEntry logEntry = Log.LogEntry();
                logEntry.LogValue("classType", classType.Name);
                logEntry.LogException(ex);
                logEntry.Exit();
            }
            // Any creation failure is logged and turned into a null result, so callers never see
            // the exception.
            return null;
        }

        /// <summary>
        /// The specified type is implemented by this DynamicLoadAttribute
        /// </summary>
        /// <remarks>This will succeed if either classType or interfaceType matches.
        /// </remarks>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Implements(Type type, string name)
        {
            // An exact class match wins regardless of name. An interface match requires the name
            // to equal the family name, ignoring case; an entry with an empty family name matches
            // any name.
            return (type == classType) || (type == interfaceType && 
                (String.IsNullOrEmpty(familyName) || String.Compare(name, familyName, true) == 0));
        }

        public override string ToString()
        {
            return String.Format("{0}, \"{1}\", {2}", interfaceType.Name, familyName, classType.Name);
        }
    }
}
