/*
 * Wraps Word's smart-tag recognizer, smart-tag and smart-tag-type COM objects behind the
 * Prirevia.Office.Framework.Word interfaces, and forwards each member to the interop object held
 * in m_obj. All four classes follow one pattern. A private constructor registers a WeakWrapper in
 * a static WrapperDictionary for that class. The static Create looks the object up by a WeakKey
 * built from the COM object, so when Find matches, the registered wrapper is returned instead of a
 * new one. COM results go through the matching class's Create, the finalizer removes the
 * registration, and the collections enumerate by first copying every item into a list of wrappers.
 */
namespace Prirevia.Office.Word
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    public class SmartTagRecognizers : IWrapperObject, Prirevia.Office.Framework.Word.SmartTagRecognizers
    {
        // Fields
        private Microsoft.Office.Interop.Word.SmartTagRecognizers m_obj;
        /// <summary>
        /// The entry this instance adds to s_Instances. The finalizer removes this same object, so
        /// the field must keep it for the wrapper's whole lifetime.
        /// </summary>
        private WeakWrapper<SmartTagRecognizers> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the most recent GetEnumerator call. Each call replaces it, but
        /// an enumerator handed out earlier keeps walking its own list.
        /// </summary>
        private List<SmartTagRecognizer> m_Enumerable;
        /// <summary>
        /// Shared by all SmartTagRecognizers wrappers. Create checks it before constructing, which
        /// is how wrapping the same COM object again can reuse one wrapper.
        /// </summary>
        private static WrapperDictionary<SmartTagRecognizers> s_Instances = new WrapperDictionary<SmartTagRecognizers>();

        // Methods
        private SmartTagRecognizers(Microsoft.Office.Interop.Word.SmartTagRecognizers obj, WeakKey key)
        {
            // The constructor is private, so Create is the only way in. Registering here means a
            // wrapper can be found as soon as it exists.
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<SmartTagRecognizers>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~SmartTagRecognizers()
        {
            // Runs when the garbage collector finalizes the wrapper. Removing the entry stops
            // s_Instances from listing wrappers that no longer exist.
            s_Instances.Remove(this.m_WeakWrapper);
        }

        /// <summary>
        /// A null COM object gives null. Otherwise a WeakKey is built and Find is tried first. Only
        /// on a miss is a new wrapper constructed, and its constructor registers it, so the next
        /// Create with a matching key returns that same instance.
        /// </summary>
        public static SmartTagRecognizers Create(Microsoft.Office.Interop.Word.SmartTagRecognizers obj)
        {
            SmartTagRecognizers recognizers = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                recognizers = s_Instances.Find(key);
                if (recognizers == null)
                {
                    recognizers = new SmartTagRecognizers(obj, key);
                }
            }
            return recognizers;
        }

        /// <summary>
        /// Accepts either form. A raw interop SmartTagRecognizers is wrapped through the typed
        /// overload, and an object that already is this wrapper is returned unchanged. Anything
        /// else, null included, gives null through the as cast.
        /// </summary>
        public static SmartTagRecognizers Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.SmartTagRecognizers))
            {
                return (obj as SmartTagRecognizers);
            }
            return Create(obj as Microsoft.Office.Interop.Word.SmartTagRecognizers);
        }

        public Prirevia.Office.Framework.Word.SmartTagRecognizer get_Item(ref object Index)
        {
            // Index goes by ref straight to the COM Item call, so any index Word accepts works
            // here. The returned recognizer is wrapped through SmartTagRecognizer.Create.
            return SmartTagRecognizer.Create(m_obj.Item(ref Index));
        }

        public IEnumerator GetEnumerator()
        {
            // Builds a full snapshot before returning. Every COM item is wrapped up front, so the
            // caller walks the collection as it stood at this call, not any later changes.
            this.m_Enumerable = new List<SmartTagRecognizer>();
            foreach (Microsoft.Office.Interop.Word.SmartTagRecognizer recognizer in this.m_obj)
            {
                this.m_Enumerable.Add(SmartTagRecognizer.Create(recognizer));
            }
            return this.m_Enumerable.GetEnumerator();
        }

        public void ReloadRecognizers()
        {
            this.m_obj.ReloadRecognizers();
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                // The owning application comes back wrapped, so callers get a framework type
                // rather than the interop one.
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return this.m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public object Parent
        {
            get
            {
                // Unlike Application, Parent is returned as the raw interop object, without
                // wrapping.
                return this.m_obj.Parent;
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                // Exposes the wrapped interop object so other wrappers can hand it back to COM, as
                // SmartTags.Add does with a Range.
                return this.m_obj;
            }
        }
    }

    public class SmartTags : IWrapperObject, Prirevia.Office.Framework.Word.SmartTags
    {
        // Fields
        private Microsoft.Office.Interop.Word.SmartTags m_obj;
        private WeakWrapper<SmartTags> m_WeakWrapper;
        private List<SmartTag> m_Enumerable;
        private static WrapperDictionary<SmartTags> s_Instances = new WrapperDictionary<SmartTags>();

        // Methods
        private SmartTags(Microsoft.Office.Interop.Word.SmartTags obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<SmartTags>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~SmartTags()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        public Prirevia.Office.Framework.Word.SmartTag Add(string Name, ref Prirevia.Office.Framework.Word.Range Range, ref object Properties)
        {
            // The COM Add takes the range by ref as an object, so the framework Range is unwrapped
            // into a local. A null Range throws here, and anything COM writes back into o is not
            // copied into Range. Properties is forwarded by ref unchanged.
            object o = Range.UnderlyingCOMObject;
            return SmartTag.Create(this.m_obj.Add(Name, ref o, ref Properties));
        }

        public static SmartTags Create(Microsoft.Office.Interop.Word.SmartTags obj)
        {
            SmartTags tags = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // Same path as SmartTagRecognizers.Create: null in gives null out, a Find hit is
                // reused, and only a miss constructs and registers.
                tags = s_Instances.Find(key);
                if (tags == null)
                {
                    tags = new SmartTags(obj, key);
                }
            }
            return tags;
        }

        public static SmartTags Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.SmartTags))
            {
                return (obj as SmartTags);
            }
            return Create(obj as Microsoft.Office.Interop.Word.SmartTags);
        }

        public Prirevia.Office.Framework.Word.SmartTag get_Item(ref object Index)
        {
            return SmartTag.Create(m_obj.Item(ref Index));
        }

        public IEnumerator GetEnumerator()
        {
            this.m_Enumerable = new List<SmartTag>();
            foreach (Microsoft.Office.Interop.Word.SmartTag tag in this.m_obj)
            {
                this.m_Enumerable.Add(SmartTag.Create(tag));
            }
            return this.m_Enumerable.GetEnumerator();
        }

        public Prirevia.Office.Framework.Word.SmartTags SmartTagsByType(string Name)
        {
            // The filtered collection Word returns goes through Create, so it is registered and
            // reused like any other SmartTags wrapper.
            return Create(this.m_obj.SmartTagsByType(Name));
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return this.m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }
    }

    /// <summary>
    /// Not a collection, so unlike the classes around it this one has no enumeration list field.
    /// </summary>
    public class SmartTagType : IWrapperObject, Prirevia.Office.Framework.Word.SmartTagType
    {
        // Fields
        private Microsoft.Office.Interop.Word.SmartTagType m_obj;
        private WeakWrapper<SmartTagType> m_WeakWrapper;
        private static WrapperDictionary<SmartTagType> s_Instances = new WrapperDictionary<SmartTagType>();

        // Methods
        private SmartTagType(Microsoft.Office.Interop.Word.SmartTagType obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<SmartTagType>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~SmartTagType()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        public static SmartTagType Create(Microsoft.Office.Interop.Word.SmartTagType obj)
        {
            SmartTagType type = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                type = s_Instances.Find(key);
                if (type == null)
                {
                    type = new SmartTagType(obj, key);
                }
            }
            return type;
        }

        public static SmartTagType Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.SmartTagType))
            {
                return (obj as SmartTagType);
            }
            return Create(obj as Microsoft.Office.Interop.Word.SmartTagType);
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public string FriendlyName
        {
            get
            {
                return this.m_obj.FriendlyName;
            }
        }

        public string Name
        {
            get
            {
                return this.m_obj.Name;
            }
        }

        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        public Prirevia.Office.Framework.Word.SmartTagActions SmartTagActions
        {
            get
            {
                return Prirevia.Office.Word.SmartTagActions.Create(this.m_obj.SmartTagActions);
            }
        }

        public Prirevia.Office.Framework.Word.SmartTagRecognizers SmartTagRecognizers
        {
            get
            {
                // The recognizers collection comes back through SmartTagRecognizers.Create, so a
                // null COM value gives null and a repeat call can return the registered wrapper.
                return Prirevia.Office.Word.SmartTagRecognizers.Create(this.m_obj.SmartTagRecognizers);
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }
    }

    public class SmartTagTypes : IWrapperObject, Prirevia.Office.Framework.Word.SmartTagTypes
    {
        // Fields
        private Microsoft.Office.Interop.Word.SmartTagTypes m_obj;
        private WeakWrapper<SmartTagTypes> m_WeakWrapper;
        private List<SmartTagType> m_Enumerable;
        private static WrapperDictionary<SmartTagTypes> s_Instances = new WrapperDictionary<SmartTagTypes>();

        // Methods
        private SmartTagTypes(Microsoft.Office.Interop.Word.SmartTagTypes obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<SmartTagTypes>(key, this);
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~SmartTagTypes()
        {
            s_Instances.Remove(this.m_WeakWrapper);
        }

        public static SmartTagTypes Create(Microsoft.Office.Interop.Word.SmartTagTypes obj)
        {
            SmartTagTypes types = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                types = s_Instances.Find(key);
                if (types == null)
                {
                    types = new SmartTagTypes(obj, key);
                }
            }
            return types;
        }

        public static SmartTagTypes Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Word.SmartTagTypes))
            {
                return (obj as SmartTagTypes);
            }
            return Create(obj as Microsoft.Office.Interop.Word.SmartTagTypes);
        }

        public Prirevia.Office.Framework.Word.SmartTagType get_Item(ref object Index)
        {
            // Index is passed by ref to COM and the result is wrapped through SmartTagType.Create.
            return SmartTagType.Create(m_obj.Item(ref Index));
        }

        public IEnumerator GetEnumerator()
        {
            // Same snapshot approach as the other collections: each type is wrapped into a new
            // list before the enumerator is returned.
            this.m_Enumerable = new List<SmartTagType>();
            foreach (Microsoft.Office.Interop.Word.SmartTagType type in this.m_obj)
            {
                this.m_Enumerable.Add(SmartTagType.Create(type));
            }
            return this.m_Enumerable.GetEnumerator();
        }

        public void ReloadAll()
        {
            this.m_obj.ReloadAll();
        }

        // Properties
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return this.m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }
    }
}
