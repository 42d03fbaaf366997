/*
 * Wraps the PowerPoint interop Global object, which exposes application-level objects and
 * collections. Each property queries the COM object afresh and wraps the result through the
 * matching wrapper's Create. This uses the PowerPoint wrappers and, for AnswerWizard, Assistant
 * and CommandBars, the Office core wrappers; Dialogs alone is returned raw. Instances are produced
 * by Create, which consults s_Instances by a WeakKey; the constructor registers each new wrapper
 * and the finalizer unregisters it.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office;
    using Prirevia.Office.Wrappers;
    
    
    public class Global : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Global
    {
        
        private global::Microsoft.Office.Interop.PowerPoint.Global m_obj;
        
        private WeakWrapper<Global> m_WeakWrapper;
        
        private static WrapperDictionary<Global> s_Instances = new WrapperDictionary<Global>();
        
        /// <summary>
        /// Null returns null. Otherwise the key lookup decides between reusing a registered wrapper
        /// and constructing one that registers itself.
        /// </summary>
        public static Global Create(global::Microsoft.Office.Interop.PowerPoint.Global obj)
        {
            Global tResult = null;
            if ((obj != null))
            {
                WeakKey tKey = new WeakKey(obj);
                tResult = s_Instances.Find(tKey);
                if ((tResult == null))
                {
                    tResult = new Global(obj, tKey);
                }
            }
            return tResult;
        }
        
        /// <summary>
        /// An existing Global wrapper is returned unchanged and an interop Global goes to the typed
        /// overload. Null or other types give null.
        /// </summary>
        public static Global Create(object obj)
        {
            Global tResult = obj as Global;
            if ((tResult != null))
            {
                return tResult;
            }
            if ((obj is global::Microsoft.Office.Interop.PowerPoint.Global))
            {
                return Create((obj as global::Microsoft.Office.Interop.PowerPoint.Global));
            }
            return null;
        }
        
        private Global(global::Microsoft.Office.Interop.PowerPoint.Global obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<Global>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Removes this wrapper's registry entry when the runtime finalizes it.
        /// </summary>
        ~Global()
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
        
        /// <summary>
        /// Read from COM on each access rather than stored, so the result follows whichever
        /// presentation is active at that moment. ActiveWindow below works the same way.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.Presentation ActivePresentation
        {
            get
            {
                return Prirevia.Office.PowerPoint.Presentation.Create(m_obj.ActivePresentation);
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.DocumentWindow ActiveWindow
        {
            get
            {
                return Prirevia.Office.PowerPoint.DocumentWindow.Create(m_obj.ActiveWindow);
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.AddIns AddIns
        {
            get
            {
                return Prirevia.Office.PowerPoint.AddIns.Create(m_obj.AddIns);
            }
        }
        
        /// <summary>
        /// Wrapped with the Office core wrapper type, not a PowerPoint one, as are Assistant and
        /// CommandBars.
        /// </summary>
        public Prirevia.Office.Framework.Core.AnswerWizard AnswerWizard
        {
            get
            {
                return Prirevia.Office.Core.AnswerWizard.Create(m_obj.AnswerWizard);
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get
            {
                return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
            }
        }
        
        public Prirevia.Office.Framework.Core.Assistant Assistant
        {
            get
            {
                return Prirevia.Office.Core.Assistant.Create(m_obj.Assistant);
            }
        }
        
        public Prirevia.Office.Framework.Core.CommandBars CommandBars
        {
            get
            {
                return Prirevia.Office.Core.CommandBars.Create(m_obj.CommandBars);
            }
        }
        
        /// <summary>
        /// Passed back as the untyped COM value with no wrapper.
        /// </summary>
        public object Dialogs
        {
            get
            {
                return m_obj.Dialogs;
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.Presentations Presentations
        {
            get
            {
                return Prirevia.Office.PowerPoint.Presentations.Create(m_obj.Presentations);
            }
        }
        
        public Prirevia.Office.Framework.PowerPoint.SlideShowWindows SlideShowWindows
        {
            get
            {
                return Prirevia.Office.PowerPoint.SlideShowWindows.Create(m_obj.SlideShowWindows);
            }
        }
        
        /// <summary>
        /// The COM Windows collection maps onto the DocumentWindows wrapper type.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.DocumentWindows Windows
        {
            get
            {
                return Prirevia.Office.PowerPoint.DocumentWindows.Create(m_obj.Windows);
            }
        }
    }
}
