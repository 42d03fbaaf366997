/*
 * Wraps a single Word interop CustomProperty behind Framework.Word.CustomProperty and forwards
 * each member to m_obj. Create returns the wrapper registered in the static s_Instances for that
 * COM object, or builds one that registers itself; the finalizer removes it. Only Value can be
 * written through this wrapper.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class CustomProperty : IWrapperObject, Framework.Word.CustomProperty
    {
        #region private
        
        private Microsoft.Office.Interop.Word.CustomProperty m_obj;
    	
        
        private WeakWrapper<CustomProperty> m_WeakWrapper;
        static WrapperDictionary<CustomProperty> s_Instances = new WrapperDictionary<CustomProperty>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Null gives null. A registry hit is returned; a miss constructs and registers a new
        /// wrapper.
        /// </summary>
        public static CustomProperty Create(Microsoft.Office.Interop.Word.CustomProperty obj)
        {
            CustomProperty instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new CustomProperty(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Interop CustomProperty objects go to the typed Create, wrappers pass through, and
        /// anything else gives null.
        /// </summary>
        public static CustomProperty Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.CustomProperty)
                return Create(obj as Microsoft.Office.Interop.Word.CustomProperty);

            return obj as CustomProperty;
        }

        #endregion

		#region Constructor

        /// <summary>
        /// Registering here is what lets Find return this wrapper for the same key later.
        /// </summary>
        private CustomProperty(Microsoft.Office.Interop.Word.CustomProperty obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<CustomProperty>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Undoes the constructor's Add when the garbage collector finalizes this wrapper.
        /// </summary>
        ~CustomProperty()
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

        

        public Framework.Word.Application Application
        {
            get
            {

                Microsoft.Office.Interop.Word.Application ret = m_obj.Application;

            	return (Prirevia.Office.Word.Application.Create(ret));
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
        
        
        /// <summary>
        /// Forwarded to COM only. The wrapper keeps m_obj and its registry entry, so later member
        /// calls still reach the deleted COM object.
        /// </summary>
        public void Delete()
         {
             m_obj.Delete();
         }
        
        
        /// <summary>
        /// No setter; CustomProperties.Add is the only member in these files that supplies a name.
        /// </summary>
        public string Name
        {
            get
            {
                string ret = m_obj.Name;
                return ret;
            }
            
        }
        
        
        public object Parent
        {
            get
            {
                object ret = m_obj.Parent;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// Read and written as a string straight through to COM, with no null or empty check here.
        /// </summary>
        public string Value
        {
            get
            {
                string ret = m_obj.Value;
                return ret;
            }
            
            set
            {
                m_obj.Value = value;
            }
        }
        
        

		#region Enumerators





		#endregion
        
        
     }
} 
