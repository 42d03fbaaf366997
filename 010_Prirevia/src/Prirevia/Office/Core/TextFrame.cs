/*
 * Wraps a COM text frame behind the framework's TextFrame interface, reusing one wrapper per key
 * through the shared s_Instances table. The static Create methods are the only way to get an
 * instance. They look up a key built from the COM object and construct a wrapper only when none is
 * found. The constructor registers the wrapper and the finalizer removes it. Margins and
 * orientation are forwarded straight to the COM object.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Core
{
    
    public class TextFrame : IWrapperObject, Prirevia.Office.Framework.Core.TextFrame
    {
        //Lifetime management
        private static Wrappers.WrapperDictionary<Prirevia.Office.Core.TextFrame> s_Instances = 
                            new Prirevia.Office.Wrappers.WrapperDictionary<Prirevia.Office.Core.TextFrame>();
        /// <summary>
        /// A null COM object gives null. Otherwise the wrapper Find returns is reused, and a new
        /// one is built only when Find returns null.
        /// </summary>
        public static Prirevia.Office.Core.TextFrame Create(Microsoft.Office.Core.TextFrame obj)
        {
            Prirevia.Office.Core.TextFrame wrapper = null;

            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);

                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new Prirevia.Office.Core.TextFrame(obj, key);
            }
            return wrapper;
        }
        /// <summary>
        /// Input that is not a COM text frame goes through an as-cast, so an existing TextFrame
        /// wrapper passes through and anything else, null included, gives null.
        /// </summary>
        public static Prirevia.Office.Core.TextFrame Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.TextFrame))
                return obj as Prirevia.Office.Core.TextFrame;
            return Create(obj as Microsoft.Office.Core.TextFrame);
        }
        private Microsoft.Office.Core.TextFrame m_obj;
        private Wrappers.WeakWrapper<Prirevia.Office.Core.TextFrame> m_WeakWrapper;

        /// <summary>
        /// Registers the wrapper in s_Instances so later Create calls with an equal key reuse it.
        /// </summary>
        private TextFrame(Microsoft.Office.Core.TextFrame obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.Core.TextFrame>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// Removes this wrapper's entry from s_Instances when the garbage collector finalizes it.
        /// </summary>
        ~TextFrame()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Margin values pass through unchanged in both directions; this wrapper does no unit
        /// conversion or range check on any of the four margins.
        /// </summary>
        public float MarginBottom
        {
            get
            {
                return m_obj.MarginBottom;
            }
            set
            {
                m_obj.MarginBottom = value;
            }
        }

        public float MarginLeft
        {
            get
            {
                return m_obj.MarginLeft;
            }
            set
            {
                m_obj.MarginLeft = value;
            }
        }

        public float MarginRight
        {
            get
            {
                return m_obj.MarginRight;
            }
            set
            {
                m_obj.MarginRight = value;
            }
        }

        public float MarginTop
        {
            get
            {
                return m_obj.MarginTop;
            }
            set
            {
                m_obj.MarginTop = value;
            }
        }

        /// <summary>
        /// Converts between the framework and COM MsoTextOrientation by numeric value, so an
        /// out-of-range number is passed on rather than rejected.
        /// </summary>
        public MsoTextOrientation Orientation
        {
            get
            {
                return (MsoTextOrientation)m_obj.Orientation;
            }
            set
            {
                m_obj.Orientation = (Microsoft.Office.Core.MsoTextOrientation)value;
            }
        }

        /// <summary>
        /// Returned as a raw object; no Create call wraps it.
        /// </summary>
        public object Parent
        {
            get { return m_obj.Parent; }
        }
    }
}
