/*
 * Wraps one Word interop CustomLabel behind Framework.Word.CustomLabel. Instances come only from
 * Create, which returns a wrapper already found in the static s_Instances registry or builds one
 * that registers itself; the finalizer removes that entry. The size, pitch, margin, count, name
 * and page-size members forward to m_obj with no checks or caching, so each read reflects the COM
 * object at that moment. Delete acts on the COM label only, and the wrapper stays registered until
 * it is finalized.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class CustomLabel : IWrapperObject, Framework.Word.CustomLabel
    {
        #region private
        
        private Microsoft.Office.Interop.Word.CustomLabel m_obj;
    	
        
        /// <summary>
        /// Holds this instance's registry entry, which the finalizer removes.
        /// </summary>
        private WeakWrapper<CustomLabel> m_WeakWrapper;
        static WrapperDictionary<CustomLabel> s_Instances = new WrapperDictionary<CustomLabel>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Null maps to null. Otherwise Find runs first, and only a miss builds and registers a new
        /// wrapper.
        /// </summary>
        public static CustomLabel Create(Microsoft.Office.Interop.Word.CustomLabel obj)
        {
            CustomLabel instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new CustomLabel(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// An interop CustomLabel goes through the typed Create, and a CustomLabel wrapper is
        /// returned as is. Other values and null give null.
        /// </summary>
        public static CustomLabel Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.CustomLabel)
                return Create(obj as Microsoft.Office.Interop.Word.CustomLabel);

            return obj as CustomLabel;
        }

        #endregion

		#region Constructor

        /// <summary>
        /// Private, so Create is the only way in. Adding to s_Instances here is what lets later
        /// Find calls return this instance.
        /// </summary>
        private CustomLabel(Microsoft.Office.Interop.Word.CustomLabel obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<CustomLabel>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Removes the registry entry when the garbage collector finalizes this wrapper.
        /// </summary>
        ~CustomLabel()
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
        /// Calls through to COM only. m_obj is not cleared, so later calls still go to the deleted
        /// COM object, and any failure comes from COM.
        /// </summary>
        public void Delete()
         {
             m_obj.Delete();
         }
        
        
        /// <summary>
        /// No setter is offered; CustomLabels.Add is the only member in these files that passes a
        /// DotMatrix value.
        /// </summary>
        public bool DotMatrix
        {
            get
            {
                bool ret = m_obj.DotMatrix;
                return ret;
            }
            
        }
        
        
        /// <summary>
        /// Height, Width, the pitches and the margins are floats handed to COM unchanged; any
        /// limits come from COM, not from this class.
        /// </summary>
        public float Height
        {
            get
            {
                float ret = m_obj.Height;
                return ret;
            }
            
            set
            {
                m_obj.Height = value;
            }
        }
        
        
        public float HorizontalPitch
        {
            get
            {
                float ret = m_obj.HorizontalPitch;
                return ret;
            }
            
            set
            {
                m_obj.HorizontalPitch = value;
            }
        }
        
        
        /// <summary>
        /// Read-only here; the value comes from COM on each read.
        /// </summary>
        public int Index
        {
            get
            {
                int ret = m_obj.Index;
                return ret;
            }
            
        }
        
        
        public string Name
        {
            get
            {
                string ret = m_obj.Name;
                return ret;
            }
            
            set
            {
                m_obj.Name = value;
            }
        }
        
        
        /// <summary>
        /// NumberAcross and NumberDown pass ints straight through, and zero or negative values are
        /// not rejected in this class.
        /// </summary>
        public int NumberAcross
        {
            get
            {
                int ret = m_obj.NumberAcross;
                return ret;
            }
            
            set
            {
                m_obj.NumberAcross = value;
            }
        }
        
        
        public int NumberDown
        {
            get
            {
                int ret = m_obj.NumberDown;
                return ret;
            }
            
            set
            {
                m_obj.NumberDown = value;
            }
        }
        
        
        /// <summary>
        /// Cast by number in both directions, with no check that the value is defined in either
        /// enum.
        /// </summary>
        public Framework.Word.WdCustomLabelPageSize PageSize
        {
            get
            {
                Microsoft.Office.Interop.Word.WdCustomLabelPageSize ret = m_obj.PageSize;
                return (Framework.Word.WdCustomLabelPageSize)ret;
            }
            
            set
            {
                m_obj.PageSize = (Microsoft.Office.Interop.Word.WdCustomLabelPageSize)value;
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
        
        
        public float SideMargin
        {
            get
            {
                float ret = m_obj.SideMargin;
                return ret;
            }
            
            set
            {
                m_obj.SideMargin = value;
            }
        }
        
        
        public float TopMargin
        {
            get
            {
                float ret = m_obj.TopMargin;
                return ret;
            }
            
            set
            {
                m_obj.TopMargin = value;
            }
        }
        
        
        /// <summary>
        /// Read fresh from COM each time. Nothing here consults it before a setter runs.
        /// </summary>
        public bool Valid
        {
            get
            {
                bool ret = m_obj.Valid;
                return ret;
            }
            
        }
        
        
        public float VerticalPitch
        {
            get
            {
                float ret = m_obj.VerticalPitch;
                return ret;
            }
            
            set
            {
                m_obj.VerticalPitch = value;
            }
        }
        
        
        public float Width
        {
            get
            {
                float ret = m_obj.Width;
                return ret;
            }
            
            set
            {
                m_obj.Width = value;
            }
        }
        
        

		#region Enumerators





		#endregion
        
        
     }
} 
