/*
 * Wraps the Word interop CustomProperties collection behind Framework.Word.CustomProperties. A
 * static s_Instances registry lets Create return an existing wrapper for a COM object it already
 * holds; otherwise a new wrapper registers itself, and the finalizer removes it. Items returned by
 * Add, get_Item and enumeration are wrapped through CustomProperty.Create, so they follow the same
 * reuse rule.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class CustomProperties : IWrapperObject, Framework.Word.CustomProperties
    {
        #region private
        
        private Microsoft.Office.Interop.Word.CustomProperties m_obj;
    	
        
        private WeakWrapper<CustomProperties> m_WeakWrapper;
        /// <summary>
        /// Rebuilt on each GetEnumerator call. An enumerator from an earlier call still walks the
        /// previous list.
        /// </summary>
        private global::System.Collections.Generic.List<Framework.Word.CustomProperty> m_Enumerable;
        static WrapperDictionary<CustomProperties> s_Instances = new WrapperDictionary<CustomProperties>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Null in, null out. Otherwise Find is tried before a new wrapper is built.
        /// </summary>
        public static CustomProperties Create(Microsoft.Office.Interop.Word.CustomProperties obj)
        {
            CustomProperties instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new CustomProperties(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Routes interop objects to the typed Create and returns CustomProperties wrappers as they
        /// are. Other input, and null, yields null.
        /// </summary>
        public static CustomProperties Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.CustomProperties)
                return Create(obj as Microsoft.Office.Interop.Word.CustomProperties);

            return obj as CustomProperties;
        }

        #endregion

		#region Constructor

        private CustomProperties(Microsoft.Office.Interop.Word.CustomProperties obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<CustomProperties>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Removes the constructor's registry entry when the garbage collector finalizes this
        /// wrapper.
        /// </summary>
        ~CustomProperties()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
                
        #endregion


        public object UnderlyingCOMObject
        {

            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Both strings go straight to COM; empty or repeated names get no check in this class. The
        /// result is wrapped, or is null if COM returns null.
        /// </summary>
        public Framework.Word.CustomProperty Add(string Name, string Value)
        {

            Microsoft.Office.Interop.Word.CustomProperty ret;
        
            
            
            ret = m_obj.Add(Name, Value);

            return (CustomProperty.Create(ret));
            
        }

        
        
        public Framework.Word.Application Application
        {
            get
            {

                Microsoft.Office.Interop.Word.Application ret = m_obj.Application;

            	return (Prirevia.Office.Word.Application.Create(ret));
            }
            
        }
        
        
        public int Count
        {
            get
            {
                int ret = m_obj.Count;
                return ret;
            }
            
        }
        
        
        public int Creator
        {
            get
            {
                int ret = m_obj.Creator;
                return ret;
            }
            
        }
        
        

		#region Enumerators



        /// <summary>
        /// Index travels by ref as an object to the interop Item method without conversion or
        /// bounds checking.
        /// </summary>
        public Prirevia.Office.Framework.Word.CustomProperty get_Item(ref object Index)
        {
            return CustomProperty.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Builds a list of wrapped items from the COM collection, then enumerates that list, so
        /// the enumerator reflects the collection as it was at this call.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Framework.Word.CustomProperty>();

            foreach (Microsoft.Office.Interop.Word.CustomProperty enumerator in m_obj)
            {
                m_Enumerable.Add(CustomProperty.Create(enumerator));
            }

            return m_Enumerable.GetEnumerator();
        }
        

		#endregion
        
        
        public object Parent
        {
            get
            {
                object ret = m_obj.Parent;
                return ret;
            }
            
        }
     }
} 
