/*
 * Wraps an interop CustomProperty behind Framework.Excel.CustomProperty. Delete and Name run their
 * COM calls inside ComRetry lambdas. Value does the same, but its getter turns any failure into
 * null and its setter rejects values whose text is empty. _Default, Application and Creator call
 * COM directly. Create reuses a wrapper that s_Instances holds for the object's WeakKey, or builds
 * one that registers itself until its finalizer removes it.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework.Office;

namespace Prirevia.Office.Excel
{
    public class CustomProperty : Framework.IWrapperObject, Framework.Excel.CustomProperty
    {
        private Microsoft.Office.Interop.Excel.CustomProperty m_obj;
        private Wrappers.WeakWrapper<CustomProperty> m_WeakWrapper;

        public static CustomProperty Create(Microsoft.Office.Interop.Excel.CustomProperty obj)
        {
            CustomProperty instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new CustomProperty(obj, key);
                }
            }

            return instance;
        }

        public static CustomProperty Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.CustomProperty))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.CustomProperty);
            }

            return obj as CustomProperty;
        }

        private CustomProperty(Microsoft.Office.Interop.Excel.CustomProperty obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CustomProperty>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~CustomProperty()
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

        public Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public void Delete()
        {
            // The COM property is deleted inside ComRetry.Run, and the wrapper stays registered
            // until it is finalized.
            ComRetry.Run(() =>
            {
                m_obj.Delete();
            });
        }

        public string Name
        {
            get
            {
                return ComRetry.Return<string>(() =>
                {
                    return m_obj.Name;
                });
            }
            set
            {
                ComRetry.Run(() =>
                {
                    m_obj.Name = value;
                });
            }
        }

        public object Value
        {
            get
            {
                // Any exception from the COM read or from ComRetry is caught, so callers see null
                // both for a failed read and for a stored null.
                try
                {
                    return ComRetry.Return<object>(() =>
                    {
                        return m_obj.Value;
                    });
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                // Checked before any COM call: a value whose ToString is empty, such as "", throws
                // ApplicationException, while 0 becomes "0" and is passed on.
                if (string.IsNullOrEmpty(value.ToString()))
                {
                    throw new ApplicationException("Unable to set property to \"\". Delete object instead.");
                }

                ComRetry.Run(() =>
                {
                    m_obj.Value = value;
                });
            }
        }

        public object _Default
        {
            get
            {
                // Unlike Value, this is read straight from COM with no ComRetry and no exception
                // handling.
                return m_obj._Default;
            }
        }

        /// <summary>
        /// Registry shared by every CustomProperty wrapper; it is initialized before the first
        /// Create even though it is declared last.
        /// </summary>
        private static Wrappers.WrapperDictionary<CustomProperty> s_Instances = new Wrappers.WrapperDictionary<CustomProperty>();
    }
}
