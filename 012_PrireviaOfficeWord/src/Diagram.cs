/*
 * Wraps a Word interop Diagram behind Framework.Word.Diagram and forwards each member to m_obj.
 * Create reuses a wrapper found in the static s_Instances registry or builds a new one that
 * registers itself, and the finalizer removes it. The tri-state flags and the diagram type cross
 * between Framework and Office Core enums by numeric casts. Nodes is wrapped through
 * DiagramNodes.Create, while Parent is returned raw.
 */
using System;
using Prirevia.Office.Wrappers;
using Prirevia.Office.Framework;


namespace Prirevia.Office.Word
{
    public class Diagram : IWrapperObject, Framework.Word.Diagram
    {
        #region private
        
        private Microsoft.Office.Interop.Word.Diagram m_obj;
    	
        
        /// <summary>
        /// This wrapper's registry entry, which the finalizer passes to Remove.
        /// </summary>
        private WeakWrapper<Diagram> m_WeakWrapper;
        static WrapperDictionary<Diagram> s_Instances = new WrapperDictionary<Diagram>();
        #endregion


		#region Factory Methods

        /// <summary>
        /// Null yields null. Otherwise Find is tried first, and only a miss constructs and
        /// registers a wrapper.
        /// </summary>
        public static Diagram Create(Microsoft.Office.Interop.Word.Diagram obj)
        {
            Diagram instance = null;

            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);

                instance = s_Instances.Find(key);

                if (instance == null)
                {

                    instance = new Diagram(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// Sends interop Diagram objects to the typed Create and returns Diagram wrappers as they
        /// are. Other input, and null, gives null.
        /// </summary>
        public static Diagram Create(Object obj)
        {

            if (obj is Microsoft.Office.Interop.Word.Diagram)
                return Create(obj as Microsoft.Office.Interop.Word.Diagram);

            return obj as Diagram;
        }

        #endregion

		#region Constructor

        private Diagram(Microsoft.Office.Interop.Word.Diagram obj, WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new WeakWrapper<Diagram>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }
        
        #endregion


		#region Destructor
        
        /// <summary>
        /// Drops the registry entry when the garbage collector finalizes this wrapper.
        /// </summary>
        ~Diagram()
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
        
        
        /// <summary>
        /// The MsoTriState casts keep the numeric value, so the Framework and Office Core enums
        /// must agree on their numbers.
        /// </summary>
        public Framework.Core.MsoTriState AutoFormat
        {
            get
            {
                Microsoft.Office.Core.MsoTriState ret = m_obj.AutoFormat;
                return (Framework.Core.MsoTriState)ret;
            }
            
            set
            {
                m_obj.AutoFormat = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        
        /// <summary>
        /// Same numeric tri-state cast as AutoFormat, in both directions.
        /// </summary>
        public Framework.Core.MsoTriState AutoLayout
        {
            get
            {
                Microsoft.Office.Core.MsoTriState ret = m_obj.AutoLayout;
                return (Framework.Core.MsoTriState)ret;
            }
            
            set
            {
                m_obj.AutoLayout = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        
        /// <summary>
        /// The Framework diagram type is cast to Office Core by number before forwarding; no check
        /// is made that the value is defined.
        /// </summary>
        public void Convert(Framework.Core.MsoDiagramType Type)
         {
             m_obj.Convert((Microsoft.Office.Core.MsoDiagramType)Type);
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
        /// Forwarded with no arguments; any effect is visible only through later reads from COM.
        /// </summary>
        public void FitText()
         {
             m_obj.FitText();
         }
        
        
        /// <summary>
        /// Each read wraps the COM DiagramNodes through DiagramNodes.Create, which consults the
        /// registry instead of a cached field.
        /// </summary>
        public Framework.Word.DiagramNodes Nodes
        {
            get
            {

                Microsoft.Office.Interop.Word.DiagramNodes ret = m_obj.Nodes;

            	return (DiagramNodes.Create(ret));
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
        /// Tri-state flag cast by number, like AutoFormat and AutoLayout.
        /// </summary>
        public Framework.Core.MsoTriState Reverse
        {
            get
            {
                Microsoft.Office.Core.MsoTriState ret = m_obj.Reverse;
                return (Framework.Core.MsoTriState)ret;
            }
            
            set
            {
                m_obj.Reverse = (Microsoft.Office.Core.MsoTriState)value;
            }
        }
        
        
        /// <summary>
        /// No setter; Convert is the only member here that takes a diagram type.
        /// </summary>
        public Framework.Core.MsoDiagramType Type
        {
            get
            {
                Microsoft.Office.Core.MsoDiagramType ret = m_obj.Type;
                return (Framework.Core.MsoDiagramType)ret;
            }
            
        }
        
        

		#region Enumerators





		#endregion
        
        
     }
} 
