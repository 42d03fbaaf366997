/*
 * Wraps the Word interop CustomLabels collection behind Framework.Word.CustomLabels. Create looks
 * in the static s_Instances registry and builds a new wrapper only on a miss; the constructor
 * registers that wrapper and the finalizer unregisters it. Add, get_Item and GetEnumerator each
 * turn interop CustomLabel objects into wrappers through CustomLabel.Create, so the same registry
 * reuse applies to the items.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class CustomLabels : IWrapperObject, Framework.Word.CustomLabels
    {
        #region private
        
        private Microsoft.Office.Interop.Word.CustomLabels m_obj;
    	
        
        private WeakWrapper<CustomLabels> m_WeakWrapper;
        /// <summary>
        /// Replaced by each GetEnumerator call. Enumerators returned earlier keep their own older
        /// list.
        /// </summary>
        private global::System.Collections.Generic.List<Framework.Word.CustomLabel> m_Enumerable;
        static WrapperDictionary<CustomLabels> s_Instances = new WrapperDictionary<CustomLabels>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Null gives null. A registered wrapper is reused; otherwise a new one is built and
        /// registers itself.
        /// </summary>
        public static CustomLabels Create(Microsoft.Office.Interop.Word.CustomLabels obj)
        {
            CustomLabels instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new CustomLabels(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Typed interop objects go to the other Create, and CustomLabels wrappers pass through.
        /// Everything else, null included, returns null.
        /// </summary>
        public static CustomLabels Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.CustomLabels)
                return Create(obj as Microsoft.Office.Interop.Word.CustomLabels);

            return obj as CustomLabels;
        }

        #endregion

		#region Constructor

        private CustomLabels(Microsoft.Office.Interop.Word.CustomLabels obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<CustomLabels>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Drops the registry entry once the garbage collector finalizes this wrapper.
        /// </summary>
        ~CustomLabels()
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
        /// Name and the ref DotMatrix go to COM untouched. The returned label is wrapped, or is
        /// null if COM returns null.
        /// </summary>
        public Framework.Word.CustomLabel Add(string Name, ref Object DotMatrix)
        {

            Microsoft.Office.Interop.Word.CustomLabel ret;
        
            
            
            ret = m_obj.Add(Name, ref DotMatrix);

            return (CustomLabel.Create(ret));
            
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
        /// Index is an object passed by ref, as the interop Item method takes it; no conversion or
        /// range check happens here.
        /// </summary>
        public Prirevia.Office.Framework.Word.CustomLabel get_Item(ref object Index)
        {
            return CustomLabel.Create(m_obj.Item(ref Index));
        }

        /// <summary>
        /// Wraps every COM item into a new list before returning that list's enumerator. Changes to
        /// the collection after this call are not seen by it.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new global::System.Collections.Generic.List<Framework.Word.CustomLabel>();

            foreach (Microsoft.Office.Interop.Word.CustomLabel enumerator in m_obj)
            {
                m_Enumerable.Add(CustomLabel.Create(enumerator));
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
