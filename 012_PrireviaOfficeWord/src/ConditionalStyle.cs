/*
 * Exposes a Word interop ConditionalStyle through Framework.Word.ConditionalStyle and forwards
 * each member to m_obj. Create returns a wrapper found in the static s_Instances registry or
 * builds one that registers itself, and the finalizer drops that entry. The padding floats and
 * Creator pass through unchanged. Borders, Font, ParagraphFormat, Shading and Application are
 * wrapped through each type's Create on the way out; where a setter exists, it unwraps the value
 * through UnderlyingCOMObject on the way in. The only state held is the COM reference and the
 * registry entry.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class ConditionalStyle : IWrapperObject, Framework.Word.ConditionalStyle
    {
        #region private
        
        private Microsoft.Office.Interop.Word.ConditionalStyle m_obj;
    	
        
        /// <summary>
        /// Kept so the finalizer can remove exactly the entry that the constructor added.
        /// </summary>
        private WeakWrapper<ConditionalStyle> m_WeakWrapper;
        static WrapperDictionary<ConditionalStyle> s_Instances = new WrapperDictionary<ConditionalStyle>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Null in gives null out. Otherwise Find is tried first, so a COM object still in the
        /// registry gets its existing wrapper back.
        /// </summary>
        public static ConditionalStyle Create(Microsoft.Office.Interop.Word.ConditionalStyle obj)
        {
            ConditionalStyle instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new ConditionalStyle(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Interop objects are routed to the typed Create, and ConditionalStyle wrappers are
        /// returned as they are. Any other value, and null, gives null.
        /// </summary>
        public static ConditionalStyle Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.ConditionalStyle)
                return Create(obj as Microsoft.Office.Interop.Word.ConditionalStyle);

            return obj as ConditionalStyle;
        }

        #endregion

		#region Constructor

        /// <summary>
        /// The constructor registers the wrapper, so every path through Create leaves a new wrapper
        /// findable under its key.
        /// </summary>
        private ConditionalStyle(Microsoft.Office.Interop.Word.ConditionalStyle obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<ConditionalStyle>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Undoes the constructor's Add once the garbage collector finalizes this wrapper.
        /// </summary>
        ~ConditionalStyle()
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
        /// Each read fetches the COM Application and runs it through Application.Create; nothing is
        /// cached here.
        /// </summary>
        public Framework.Word.Application Application
        {
            get
            {

                Microsoft.Office.Interop.Word.Application ret = m_obj.Application;

            	return (Prirevia.Office.Word.Application.Create(ret));
            }
            
        }
        
        
        /// <summary>
        /// Each read goes through Borders.Create and the registry rather than a stored field. The
        /// setter unwraps value, so a null value throws NullReferenceException. A wrapper whose
        /// UnderlyingCOMObject is not an interop Borders hands null to COM.
        /// </summary>
        public Framework.Word.Borders Borders
        {
            get
            {

                Microsoft.Office.Interop.Word.Borders ret = m_obj.Borders;

            	return (Prirevia.Office.Word.Borders.Create(ret));
            }
            
            set
            {
                m_obj.Borders = (value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Borders);
            }
        }
        
        
        /// <summary>
        /// The four padding floats go to and from COM as they are, with no range check in this
        /// class.
        /// </summary>
        public float BottomPadding
        {
            get
            {
                float ret = m_obj.BottomPadding;
                return ret;
            }
            
            set
            {
                m_obj.BottomPadding = value;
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
        /// Same pattern as Borders: read through Font.Create, and write by unwrapping value, which
        /// must not be null.
        /// </summary>
        public Framework.Word.Font Font
        {
            get
            {

                Microsoft.Office.Interop.Word.Font ret = m_obj.Font;

            	return (Prirevia.Office.Word.Font.Create(ret));
            }
            
            set
            {
                m_obj.Font = (value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.Font);
            }
        }
        
        
        public float LeftPadding
        {
            get
            {
                float ret = m_obj.LeftPadding;
                return ret;
            }
            
            set
            {
                m_obj.LeftPadding = value;
            }
        }
        
        
        /// <summary>
        /// Read through ParagraphFormat.Create. The setter needs a non-null wrapper whose COM
        /// object is an interop ParagraphFormat, otherwise COM receives null.
        /// </summary>
        public Framework.Word.ParagraphFormat ParagraphFormat
        {
            get
            {

                Microsoft.Office.Interop.Word.ParagraphFormat ret = m_obj.ParagraphFormat;

            	return (Prirevia.Office.Word.ParagraphFormat.Create(ret));
            }
            
            set
            {
                m_obj.ParagraphFormat = (value.UnderlyingCOMObject as Microsoft.Office.Interop.Word.ParagraphFormat);
            }
        }
        
        
        /// <summary>
        /// Returned as the raw COM object, without passing through any Create.
        /// </summary>
        public object Parent
        {
            get
            {
                object ret = m_obj.Parent;
                return ret;
            }
            
        }
        
        
        public float RightPadding
        {
            get
            {
                float ret = m_obj.RightPadding;
                return ret;
            }
            
            set
            {
                m_obj.RightPadding = value;
            }
        }
        
        /// <summary>
        /// Only a getter is offered, unlike Borders, Font and ParagraphFormat.
        /// </summary>
        public Framework.Word.Shading Shading
        {
            get
            {

                Microsoft.Office.Interop.Word.Shading ret = m_obj.Shading;

            	return (Prirevia.Office.Word.Shading.Create(ret));
            }
            
        }
        
        
        public float TopPadding
        {
            get
            {
                float ret = m_obj.TopPadding;
                return ret;
            }
            
            set
            {
                m_obj.TopPadding = value;
            }
        }
        
        

		#region Enumerators





		#endregion
        
        
     }
} 
