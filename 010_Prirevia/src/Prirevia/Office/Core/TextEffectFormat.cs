/*
 * Wraps a COM text-effect format object behind the framework's TextEffectFormat interface, so
 * callers see framework enum types instead of the interop ones. The constructor is private, so
 * instances come only from the static Create methods. Create first looks in the shared s_Instances
 * table using a key built from the COM object, and builds a new wrapper only when that lookup
 * returns null. The constructor adds the new wrapper to the table and the finalizer removes it, so
 * the table tracks wrappers over their lifetime. Every other member forwards straight to the held
 * COM object, converting enums by numeric value in both directions.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Core
{
    public class TextEffectFormat : IWrapperObject, Prirevia.Office.Framework.Core.TextEffectFormat
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.TextEffectFormat> s_Instances = 
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.TextEffectFormat>();
        /// <summary>
        /// A null COM object returns null without touching s_Instances. Otherwise a wrapper already
        /// registered under an equal key is reused, and one is built only when Find gives null.
        /// Registration happens inside the constructor, so this method never calls Add itself.
        /// </summary>
        public static Prirevia.Office.Core.TextEffectFormat Create(Microsoft.Office.Core.TextEffectFormat obj)
        {
            Prirevia.Office.Core.TextEffectFormat wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.TextEffectFormat(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Overload for untyped values. A COM text-effect format goes through the typed Create.
        /// Anything else goes through the as-cast, so an existing wrapper comes back unchanged, and
        /// null or an unrelated object yields null.
        /// </summary>
        public static Prirevia.Office.Core.TextEffectFormat Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.TextEffectFormat))
                return obj as Prirevia.Office.Core.TextEffectFormat;
            return Create(obj as Microsoft.Office.Core.TextEffectFormat);
        }
        /// <summary>
        /// The COM object that every member forwards to; it is set once in the constructor and is
        /// also exposed as UnderlyingCOMObject.
        /// </summary>
        private Microsoft.Office.Core.TextEffectFormat m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.TextEffectFormat> m_WeakWrapper;

        /// <summary>
        /// Adding to s_Instances here, rather than in Create, puts the wrapper in the table before
        /// Create returns it, so later Create calls with an equal key find it.
        /// </summary>
        private TextEffectFormat(Microsoft.Office.Core.TextEffectFormat obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.TextEffectFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Runs when the garbage collector finalizes this wrapper, and takes this wrapper's
        /// m_WeakWrapper entry out of the shared s_Instances table.
        /// </summary>
        ~TextEffectFormat()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        /// <summary>
        /// The cast maps enum members by their numeric value with no range check, so both enum
        /// types must use the same number for each member.
        /// </summary>
        public MsoTextEffectAlignment Alignment
        {
            get
            {
                return (MsoTextEffectAlignment)m_obj.Alignment;
            }
            set
            {
                m_obj.Alignment = (Microsoft.Office.Core.MsoTextEffectAlignment)value;
            }
        }

        /// <summary>
        /// Returned as a plain object without any wrapping, unlike the enum-typed members.
        /// </summary>
        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Tri-state flags like this one are cast between the two MsoTriState types by numeric
        /// value; FontItalic, KernedPairs, NormalizedHeight and RotatedChars work the same way.
        /// </summary>
        public MsoTriState FontBold
        {
            get
            {
                return (MsoTriState)m_obj.FontBold;
            }
            set
            {
                m_obj.FontBold = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public MsoTriState FontItalic
        {
            get
            {
                return (MsoTriState)m_obj.FontItalic;
            }
            set
            {
                m_obj.FontItalic = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public string FontName
        {
            get
            {
                return m_obj.FontName;
            }
            set
            {
                m_obj.FontName = value;
            }
        }

        public float FontSize
        {
            get
            {
                return m_obj.FontSize;
            }
            set
            {
                m_obj.FontSize = value;
            }
        }

        public MsoTriState KernedPairs
        {
            get
            {
                return (MsoTriState)m_obj.KernedPairs;
            }
            set
            {
                m_obj.KernedPairs = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public MsoTriState NormalizedHeight
        {
            get
            {
                return (MsoTriState)m_obj.NormalizedHeight;
            }
            set
            {
                m_obj.NormalizedHeight = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        /// <summary>
        /// Read and written through a numeric enum cast, like the other preset value below; nothing
        /// here checks the value before it reaches the COM object.
        /// </summary>
        public MsoPresetTextEffectShape PresetShape
        {
            get
            {
                return (MsoPresetTextEffectShape)m_obj.PresetShape;
            }
            set
            {
                m_obj.PresetShape = (Microsoft.Office.Core.MsoPresetTextEffectShape)value;
            }
        }

        public MsoPresetTextEffect PresetTextEffect
        {
            get
            {
                return (MsoPresetTextEffect)m_obj.PresetTextEffect;
            }
            set
            {
                m_obj.PresetTextEffect = (Microsoft.Office.Core.MsoPresetTextEffect)value;
            }
        }

        public MsoTriState RotatedChars
        {
            get
            {
                return (MsoTriState)m_obj.RotatedChars;
            }
            set
            {
                m_obj.RotatedChars = (Microsoft.Office.Core.MsoTriState)value;
            }
        }

        public string Text
        {
            get
            {
                return m_obj.Text;
            }
            set
            {
                m_obj.Text = value;
            }
        }

        /// <summary>
        /// The toggle happens entirely on the COM object. The wrapper keeps no state of its own to
        /// update, so later reads of other members simply return what the COM object reports.
        /// </summary>
        public void ToggleVerticalText()
        {
            m_obj.ToggleVerticalText();
        }

        public float Tracking
        {
            get
            {
                return m_obj.Tracking;
            }
            set
            {
                m_obj.Tracking = value;
            }
        }
    }
}
