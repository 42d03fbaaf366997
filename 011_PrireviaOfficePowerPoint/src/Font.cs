/*
 * Wraps a PowerPoint interop Font for the framework Font interface. Each property reads or writes
 * the matching COM property on every access, so the wrapper holds no copies of font settings.
 * Tri-state flags are cast by number between the framework and Office core MsoTriState, and Color
 * and Application are wrapped through their own Create methods. Instances are obtained only via
 * Create: it looks up the shared s_Instances registry by a WeakKey of the COM object, the
 * constructor registers new wrappers, and the finalizer unregisters them.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    
    
    public class Font : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Font
    {
        
        /// <summary>
        /// The COM font every member forwards to, assigned once and non-null by construction.
        /// </summary>
        private global::Microsoft.Office.Interop.PowerPoint.Font m_obj;
        
        private WeakWrapper<Font> m_WeakWrapper;
        
        /// <summary>
        /// Registry shared by all Font wrappers, including those that Fonts creates while indexing
        /// or enumerating.
        /// </summary>
        private static WrapperDictionary<Font> s_Instances = new WrapperDictionary<Font>();
        
        /// <summary>
        /// A null object returns null. Otherwise the registry is consulted first, and a new
        /// wrapper, which registers itself, is made only when none is found.
        /// </summary>
        public static Font Create(global::Microsoft.Office.Interop.PowerPoint.Font obj)
        {
            Font tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new Font(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// Returns an existing Font wrapper unchanged and forwards an interop Font to the typed
        /// overload. Null or any other type yields null.
        /// </summary>
        public static Font Create(object obj)
        {
            Font tResult = obj as Font;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.Font))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.Font));
            }
            return null;
        }
        
        /// <summary>
        /// Private, so every wrapper passes through Create's lookup before being constructed and
        /// registered here.
        /// </summary>
        private Font(global::Microsoft.Office.Interop.PowerPoint.Font obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Font>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Takes the entry out of s_Instances when the runtime finalizes the wrapper.
        /// </summary>
        ~Font()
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
        
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        
        /// <summary>
        /// Tri-state properties like this one convert by numeric cast both ways, so an unmatched
        /// value is carried through unchecked.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState AutoRotateNumbers
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.AutoRotateNumbers;
            }
            set
            {
                m_obj.AutoRotateNumbers = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        /// <summary>
        /// A plain float forwarded both ways; no range check is made in this wrapper.
        /// </summary>
        public float BaselineOffset
        {
            get
            {
                return m_obj.BaselineOffset;
            }
            set
            {
                m_obj.BaselineOffset = value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Bold
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Bold;
            }
            set
            {
                m_obj.Bold = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        /// <summary>
        /// Read-only here: the getter wraps the COM ColorFormat on each read, and there is no
        /// setter to replace it as a whole.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.ColorFormat Color
        {
            get
            {
                return Prirevia.Office.PowerPoint.ColorFormat.Create(m_obj.Color);
            }
        }
        
        /// <summary>
        /// Read-only tri-state; Embedded below is likewise read-only.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState Embeddable
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Embeddable;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Embedded
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Embedded;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Emboss
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Emboss;
            }
            set
            {
                m_obj.Emboss = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Italic
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Italic;
            }
            set
            {
                m_obj.Italic = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        /// <summary>
        /// Strings go straight to and from the COM property, with no null or empty check in this
        /// wrapper.
        /// </summary>
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
            }
        }
        
        /// <summary>
        /// Each of the four script-specific names has its own getter and setter over a separate COM
        /// property, and this wrapper keeps no link between them and Name.
        /// </summary>
        public string NameAscii
        {
            get
            {
                return m_obj.NameAscii;
            }
            set
            {
                m_obj.NameAscii = value;
            }
        }
        
        public string NameComplexScript
        {
            get
            {
                return m_obj.NameComplexScript;
            }
            set
            {
                m_obj.NameComplexScript = value;
            }
        }
        
        public string NameFarEast
        {
            get
            {
                return m_obj.NameFarEast;
            }
            set
            {
                m_obj.NameFarEast = value;
            }
        }
        
        public string NameOther
        {
            get
            {
                return m_obj.NameOther;
            }
            set
            {
                m_obj.NameOther = value;
            }
        }
        
        public object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Shadow
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Shadow;
            }
            set
            {
                m_obj.Shadow = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        /// <summary>
        /// Forwarded as a float in both directions, unvalidated here.
        /// </summary>
        public float Size
        {
            get
            {
                return m_obj.Size;
            }
            set
            {
                m_obj.Size = value;
            }
        }
        
        /// <summary>
        /// Subscript and Superscript are separate COM properties; this wrapper does nothing to keep
        /// them consistent with each other.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoTriState Subscript
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Subscript;
            }
            set
            {
                m_obj.Subscript = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Superscript
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Superscript;
            }
            set
            {
                m_obj.Superscript = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        public Prirevia.Office.Framework.Core.MsoTriState Underline
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Underline;
            }
            set
            {
                m_obj.Underline = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
    }
}
