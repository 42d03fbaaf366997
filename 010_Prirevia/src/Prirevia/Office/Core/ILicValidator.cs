/*
 * Lets callers use an Office COM ILicValidator object, obtained through the same registry-backed
 * Create pattern as the sibling wrappers, and forwards its two properties to it.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class ILicValidator:
        IWrapperObject,
        Prirevia.Office.Framework.Core.ILicValidator
    {
        /// <summary>
        /// Set once in the constructor; both properties read and write through it.
        /// </summary>
        private Microsoft.Office.Core.ILicValidator m_obj;
        private WeakWrapper<ILicValidator> m_WeakWrapper;
        /// <summary>
        /// Shared registry that Create consults before building a new wrapper.
        /// </summary>
        static WrapperDictionary<ILicValidator> s_Instances = new WrapperDictionary<ILicValidator>();

        public static ILicValidator Create(Microsoft.Office.Core.ILicValidator obj)
        {
            ILicValidator instance = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                instance = s_Instances.Find(key);
                if (instance == null)
                {
                    instance = new ILicValidator(obj, key);
                }
            }
            return instance;
        }

        /// <summary>
        /// Lets the plain object returned by ILicWizExternal.Validator be wrapped. A value that is
        /// neither an interop ILicValidator nor an existing wrapper gives null.
        /// </summary>
        public static ILicValidator Create(object obj)
        {
            return obj is Microsoft.Office.Core.ILicValidator ? Create(obj as Microsoft.Office.Core.ILicValidator) : obj as ILicValidator;
        }

        private ILicValidator(Microsoft.Office.Core.ILicValidator obj, WeakKey key)
        {
            m_obj = (Microsoft.Office.Core.ILicValidator) obj;
            m_WeakWrapper = new WeakWrapper<ILicValidator>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ILicValidator()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        /// <summary>
        /// Returned as a raw object with no wrapping or conversion.
        /// </summary>
        public object Products
        {
            get
            {
                return (m_obj.Products);
            }
        }

        /// <summary>
        /// Both get and set forward the int unchanged, with no range check in the wrapper.
        /// </summary>
        public int Selection
        {
            get
            {
                return (m_obj.Selection);
            }
            set
            {
                m_obj.Selection = value;
            }
        }

    }
}
