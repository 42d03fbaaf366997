/*
 * Wraps an interop CustomProperties collection and returns each property as a CustomProperty
 * wrapper. Add and the indexer run their COM calls inside ComRetry.Return lambdas, while Count,
 * Application and Creator call COM directly, and enumeration wraps items lazily. Wrapper instances
 * are shared through s_Instances: Create reuses one that Find returns for the object's WeakKey, or
 * constructs a new one that registers itself until it is finalized.
 */
namespace Prirevia.Office.Excel
{
    public class CustomProperties : Framework.IWrapperObject, Framework.Excel.CustomProperties
    {
        private Microsoft.Office.Interop.Excel.CustomProperties m_obj;
        private Wrappers.WeakWrapper<CustomProperties> m_WeakWrapper;

        public static CustomProperties Create(Microsoft.Office.Interop.Excel.CustomProperties obj)
        {
            CustomProperties instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new CustomProperties(obj, key);
                }
            }

            return instance;
        }

        public static CustomProperties Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.CustomProperties))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.CustomProperties);
            }

            return obj as CustomProperties;
        }

        private CustomProperties(Microsoft.Office.Interop.Excel.CustomProperties obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CustomProperties>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~CustomProperties()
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

        //
        // Interface methods wrappers
        //

        public Framework.Excel.CustomProperty Add(string Name, object Value)
        {
            // The type argument is the concrete CustomProperty wrapper, which converts to the
            // Framework interface return type because the class implements that interface.
            return Framework.Office.ComRetry.Return<CustomProperty>(() =>
            {
                // The new property from COM is wrapped inside the lambda, so the wrapping happens
                // within whatever ComRetry.Return does with the delegate.
                return Excel.CustomProperty.Create(m_obj.Add(Name, Value));
            });
        }

        //
        // Interface property wrappers
        //

        public Framework.Excel.Application Application
        {
            get
            {
                return Excel.Application.Create(m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // An iterator: no COM enumeration starts until the caller first calls MoveNext, and
            // each property is wrapped only when it is reached, unlike the list snapshot that
            // CubeFields builds.
            foreach (Microsoft.Office.Interop.Excel.CustomProperty data in m_obj)
            {
                yield return Excel.CustomProperty.Create(data);
            }
        }

        public Framework.Excel.CustomProperty this[object Index]
        {
            get
            {
                // Lookup by Index goes through ComRetry.Return in the same way as Add.
                return Framework.Office.ComRetry.Return<CustomProperty>(() =>
                {
                    return Excel.CustomProperty.Create(m_obj[Index]);
                });
            }
        }

        private static Wrappers.WrapperDictionary<CustomProperties> s_Instances = new Wrappers.WrapperDictionary<CustomProperties>();
    }
}
