/*
 * Holds the construction and identity half of each wrapper class: the interop field, a per-type
 * registry, the Create factories, the constructor, the finalizer and UnderlyingCOMObject. Create
 * builds a WeakKey from the COM object and asks the type's static s_Instances for a wrapper
 * already registered under that key. Only when none is found does it construct one, and the
 * constructor registers the new instance. The finalizer removes the entry when the wrapper is
 * collected. The object overload accepts either an interop object or an existing wrapper.
 */
namespace Prirevia.Office.PowerPoint
{
    public partial class DiagramNodeChildren : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.DiagramNodeChildren
    {
        /// <summary>
        /// This is the interop object that every forwarding member uses. It is set once in the
        /// constructor and is never null, since Create never constructs a wrapper for null.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.DiagramNodeChildren m_obj;
        /// <summary>
        /// The registry entry for this instance, kept so that the finalizer can remove exactly the
        /// entry the constructor added.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<DiagramNodeChildren> m_WeakWrapper;
        /// <summary>
        /// Holds the list filled by the most recent GetEnumerator call, replaced whole on each
        /// call.
        /// </summary>
        private System.Collections.Generic.List<DiagramNode> m_Enumerable;
        /// <summary>
        /// Returns null for a null COM object. Example: two reads of the same children collection
        /// whose keys match. The first finds nothing under the key and constructs a wrapper, which
        /// registers itself. The second finds that wrapper and returns it, so both callers share
        /// one instance while it is alive.
        /// </summary>
        public static DiagramNodeChildren Create(Microsoft.Office.Interop.PowerPoint.DiagramNodeChildren obj)
        {
            DiagramNodeChildren result = null;
            if (null != obj)
            {
                // The key is built once, used for the lookup and then passed to the constructor,
                // so lookup and registration use the same key.
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    // The constructor adds the new wrapper to s_Instances itself, so no extra step
                    // is needed here.
                    result = new DiagramNodeChildren(obj, key);
                }
            }
            return result;
        }
        /// <summary>
        /// An interop DiagramNodeChildren defers to the typed overload. Anything else goes through
        /// an as cast: an existing DiagramNodeChildren wrapper is returned unchanged, while null or
        /// an unrelated object yields null.
        /// </summary>
        public static DiagramNodeChildren Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.DiagramNodeChildren))
            {
                return obj as DiagramNodeChildren;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.DiagramNodeChildren);
        }
        /// <summary>
        /// Private, so instances come only from Create. Registration happens here, in the same step
        /// as construction.
        /// </summary>
        private DiagramNodeChildren(Microsoft.Office.Interop.PowerPoint.DiagramNodeChildren obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<DiagramNodeChildren>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Runs when the garbage collector finalizes the wrapper and drops its registry entry.
        /// After that, a later Create for the same COM object builds a fresh wrapper.
        /// </summary>
        ~DiagramNodeChildren()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        /// <summary>
        /// Gives other wrappers the raw interop object so they can unwrap an argument before
        /// passing it to COM.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        /// <summary>
        /// There is one registry per wrapper type, shared by all its instances. As a static field
        /// initializer it is in place before Create first touches it, even though it is declared
        /// last.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodeChildren> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodeChildren>();
    }
    public partial class DiagramNodes : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.DiagramNodes
    {
        /// <summary>
        /// The wrapped node collection, which the members in DiagramNodes.cs read on every call.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.DiagramNodes m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<DiagramNodes> m_WeakWrapper;
        /// <summary>
        /// The snapshot list, replaced by each GetEnumerator call.
        /// </summary>
        private System.Collections.Generic.List<DiagramNode> m_Enumerable;
        /// <summary>
        /// Follows the same lookup-then-construct path as the children collection. Null in gives
        /// null out, a registered wrapper is reused, and otherwise a new one registers itself.
        /// </summary>
        public static DiagramNodes Create(Microsoft.Office.Interop.PowerPoint.DiagramNodes obj)
        {
            DiagramNodes result = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    result = new DiagramNodes(obj, key);
                }
            }
            return result;
        }
        /// <summary>
        /// A DiagramNodes wrapper passed in comes back as itself; any other non-interop value gives
        /// null.
        /// </summary>
        public static DiagramNodes Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.DiagramNodes))
            {
                return obj as DiagramNodes;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.DiagramNodes);
        }
        private DiagramNodes(Microsoft.Office.Interop.PowerPoint.DiagramNodes obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<DiagramNodes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Dropping the entry at finalization keeps the registry from answering with a wrapper that
        /// has been collected.
        /// </summary>
        ~DiagramNodes()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        /// <summary>
        /// This registry is separate from the DiagramNodeChildren one, so wrappers of different
        /// types never share entries even if their keys compare equal.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodes> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<DiagramNodes>();
    }
    public partial class DocumentWindow : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.DocumentWindow
    {
        /// <summary>
        /// There is no m_Enumerable here, because a single window is not enumerated.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.DocumentWindow m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<DocumentWindow> m_WeakWrapper;
        /// <summary>
        /// NewWindow, the window collection and its indexer all come through this factory. A window
        /// reached by any of these routes therefore maps to one wrapper while that wrapper lives.
        /// </summary>
        public static DocumentWindow Create(Microsoft.Office.Interop.PowerPoint.DocumentWindow obj)
        {
            DocumentWindow result = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    result = new DocumentWindow(obj, key);
                }
            }
            return result;
        }
        /// <summary>
        /// Used where a window arrives typed as object; an existing DocumentWindow wrapper is
        /// passed back unchanged.
        /// </summary>
        public static DocumentWindow Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.DocumentWindow))
            {
                return obj as DocumentWindow;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.DocumentWindow);
        }
        /// <summary>
        /// Because registration happens in the constructor, a wrapper is in s_Instances from the
        /// moment it exists.
        /// </summary>
        private DocumentWindow(Microsoft.Office.Interop.PowerPoint.DocumentWindow obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<DocumentWindow>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~DocumentWindow()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<DocumentWindow> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<DocumentWindow>();
    }
    public partial class DocumentWindows : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.DocumentWindows
    {
        /// <summary>
        /// The interop window collection behind Count, Arrange, indexing and enumeration.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.DocumentWindows m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<DocumentWindows> m_WeakWrapper;
        /// <summary>
        /// Holds DocumentWindow wrappers, matching the type of list that GetEnumerator builds.
        /// </summary>
        private System.Collections.Generic.List<DocumentWindow> m_Enumerable;
        /// <summary>
        /// Returns null for null. Otherwise it reuses a registered collection wrapper or constructs
        /// and registers a new one.
        /// </summary>
        public static DocumentWindows Create(Microsoft.Office.Interop.PowerPoint.DocumentWindows obj)
        {
            DocumentWindows result = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    result = new DocumentWindows(obj, key);
                }
            }
            return result;
        }
        public static DocumentWindows Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.DocumentWindows))
            {
                return obj as DocumentWindows;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.DocumentWindows);
        }
        private DocumentWindows(Microsoft.Office.Interop.PowerPoint.DocumentWindows obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<DocumentWindows>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~DocumentWindows()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<DocumentWindows> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<DocumentWindows>();
    }
    public partial class Effect : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Effect
    {
        private Microsoft.Office.Interop.PowerPoint.Effect m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Effect> m_WeakWrapper;
        /// <summary>
        /// Effects reached through this factory are the ones that MoveAfter and MoveBefore later
        /// unwrap again through UnderlyingCOMObject.
        /// </summary>
        public static Effect Create(Microsoft.Office.Interop.PowerPoint.Effect obj)
        {
            Effect result = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    result = new Effect(obj, key);
                }
            }
            return result;
        }
        /// <summary>
        /// An interop Effect is wrapped. An Effect wrapper is returned as is, and any other object
        /// or null gives null.
        /// </summary>
        public static Effect Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.Effect))
            {
                return obj as Effect;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.Effect);
        }
        private Effect(Microsoft.Office.Interop.PowerPoint.Effect obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Effect>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Effect()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        /// <summary>
        /// Read by MoveAfter, MoveBefore and the Shape setter of other wrappers to recover the
        /// interop object.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<Effect> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Effect>();
    }
    public partial class EffectInformation : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.EffectInformation
    {
        private Microsoft.Office.Interop.PowerPoint.EffectInformation m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<EffectInformation> m_WeakWrapper;
        /// <summary>
        /// Gives one shared wrapper for the effect information while it is alive;
        /// Effect.EffectInformation calls this on every read.
        /// </summary>
        public static EffectInformation Create(Microsoft.Office.Interop.PowerPoint.EffectInformation obj)
        {
            EffectInformation result = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    result = new EffectInformation(obj, key);
                }
            }
            return result;
        }
        public static EffectInformation Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.EffectInformation))
            {
                return obj as EffectInformation;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.EffectInformation);
        }
        private EffectInformation(Microsoft.Office.Interop.PowerPoint.EffectInformation obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<EffectInformation>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~EffectInformation()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<EffectInformation> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<EffectInformation>();
    }
    public partial class EffectParameters : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.EffectParameters
    {
        private Microsoft.Office.Interop.PowerPoint.EffectParameters m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<EffectParameters> m_WeakWrapper;
        /// <summary>
        /// Backs Effect.EffectParameters, which calls this factory on each access instead of
        /// caching.
        /// </summary>
        public static EffectParameters Create(Microsoft.Office.Interop.PowerPoint.EffectParameters obj)
        {
            EffectParameters result = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    result = new EffectParameters(obj, key);
                }
            }
            return result;
        }
        public static EffectParameters Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.EffectParameters))
            {
                return obj as EffectParameters;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.EffectParameters);
        }
        private EffectParameters(Microsoft.Office.Interop.PowerPoint.EffectParameters obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<EffectParameters>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~EffectParameters()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<EffectParameters> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<EffectParameters>();
    }
    public partial class ExtraColors : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.ExtraColors
    {
        /// <summary>
        /// The interop colour list, whose own enumerator is handed out directly by GetEnumerator.
        /// </summary>
        private Microsoft.Office.Interop.PowerPoint.ExtraColors m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<ExtraColors> m_WeakWrapper;
        /// <summary>
        /// Reuses a registered wrapper or creates one. No enumeration list is declared here, since
        /// the items are plain ints.
        /// </summary>
        public static ExtraColors Create(Microsoft.Office.Interop.PowerPoint.ExtraColors obj)
        {
            ExtraColors result = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (null == result)
                {
                    result = new ExtraColors(obj, key);
                }
            }
            return result;
        }
        public static ExtraColors Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.PowerPoint.ExtraColors))
            {
                return obj as ExtraColors;
            }
            return Create(obj as Microsoft.Office.Interop.PowerPoint.ExtraColors);
        }
        private ExtraColors(Microsoft.Office.Interop.PowerPoint.ExtraColors obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ExtraColors>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes this wrapper's registry entry when it is finalized, in the same way as every
        /// other wrapper type in this namespace.
        /// </summary>
        ~ExtraColors()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        private static Prirevia.Office.Wrappers.WrapperDictionary<ExtraColors> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ExtraColors>();
    }
}
