/*
 * Wraps Excel's interop Mailer behind the Framework Mailer interface. Each property passes
 * straight through to the held COM object with no conversion, except Application, which is
 * wrapped, and Creator, which is cast to the Framework enum. Recipient lists, Enclosures and
 * WhichAddress are exposed as untyped objects, so whatever Excel returns or accepts is handed
 * across unchanged. As with the other wrappers, Create consults a static registry keyed by a
 * WeakKey over the COM object before constructing; the constructor registers the new wrapper and
 * the finalizer unregisters it.
 */
namespace Prirevia.Office.Excel
{
    public class Mailer : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Mailer
    {
        /// <summary>
        /// The COM mailer all members read and write; it is assigned once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Mailer m_obj;
        /// <summary>
        /// Registry shared by all Mailer wrappers; Create searches it and the constructor fills it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Mailer> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Mailer>();
        /// <summary>
        /// Kept so the finalizer removes this wrapper's own entry.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<Mailer> m_WeakWrapper;

        /// <summary>
        /// Null gives null. Otherwise a new wrapper is constructed only when Find finds nothing for
        /// the key.
        /// </summary>
        public static Mailer Create(Microsoft.Office.Interop.Excel.Mailer obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                Mailer value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new Mailer(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// An interop Mailer is routed to the typed factory, a Mailer wrapper is returned
        /// unchanged, and any other value, null included, gives null.
        /// </summary>
        public static Mailer Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.Mailer)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.Mailer);
            }
            else
            {
                return obj as Mailer;
            }
        }

        private Mailer(Microsoft.Office.Interop.Excel.Mailer obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Mailer>(key, this);
            // Registration after the weak wrapper exists lets later Create calls find this
            // instance.
            s_Instances.Add(m_WeakWrapper);
        }

        ~Mailer()
        {
            // Drops the registry entry once the wrapper is collected.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public object BCCRecipients
        {
            get
            {
                return m_obj.BCCRecipients;
            }
            set
            {
                // The value is assigned as given, with no check or conversion, so its shape must
                // be one Excel accepts; the CC, To, Enclosures and WhichAddress setters work the
                // same way.
                m_obj.BCCRecipients = value;
            }
        }
        public object CCRecipients
        {
            get
            {
                return m_obj.CCRecipients;
            }
            set
            {
                m_obj.CCRecipients = value;
            }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        public object Enclosures
        {
            get
            {
                return m_obj.Enclosures;
            }
            set
            {
                m_obj.Enclosures = value;
            }
        }
        public bool Received
        {
            get
            {
                return m_obj.Received;
            }
        }
        public System.DateTime SendDateTime
        {
            get
            {
                // Returned directly from Excel as a DateTime with no conversion.
                return m_obj.SendDateTime;
            }
        }
        public string Sender
        {
            get
            {
                return m_obj.Sender;
            }
        }
        public string Subject
        {
            get
            {
                return m_obj.Subject;
            }
            set
            {
                m_obj.Subject = value;
            }
        }
        public object ToRecipients
        {
            get
            {
                return m_obj.ToRecipients;
            }
            set
            {
                m_obj.ToRecipients = value;
            }
        }
        public object WhichAddress
        {
            get
            {
                return m_obj.WhichAddress;
            }
            set
            {
                m_obj.WhichAddress = value;
            }
        }
    }
}
