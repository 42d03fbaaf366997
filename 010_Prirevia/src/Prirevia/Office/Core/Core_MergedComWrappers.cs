using CW = Prirevia.Office.Wrappers;
using CWF = Prirevia.Office.Framework;
using CWFC = Prirevia.Office.Framework.Core;
using System;
using System.Collections.Generic;
using IEnumerator = System.Collections.IEnumerator;
using IEnumerable = System.Collections.IEnumerable;
using Process = System.Diagnostics.Process;
namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.Adjustments; preserves reference identity.
    /// </summary>
    public class Adjustments: CWF.IWrapperObject, CWFC.Adjustments {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.Adjustments.
        /// </summary>
        public static Adjustments Create(Microsoft.Office.Core.Adjustments obj) {
            // A null object gets no wrapper and null is returned. Otherwise the lookup keeps one
            // wrapper per underlying object, so callers can compare wrappers by reference.
            Adjustments wrapper = null;
            if (obj != null) {
                // The same key is used both for the lookup and for the entry the constructor
                // registers, so a later Create for this object can find the new wrapper.
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                // A null result counts as a miss. The constructor then adds the new wrapper to
                // s_Instances, so no separate insert is needed here.
                if (wrapper == null) {
                    wrapper = new Adjustments(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.Adjustments.
        /// </summary>
        public static Adjustments Create(object obj) {
            // Anything that is not the interop type is returned through an "as" cast. An existing
            // Adjustments wrapper comes back unchanged, while null and unrelated types give null.
            if (!(obj is Microsoft.Office.Core.Adjustments))
              return obj as Adjustments;
            return Create(obj as Microsoft.Office.Core.Adjustments);
        }
        
        Adjustments(Microsoft.Office.Core.Adjustments obj, CW::WeakKey key) {
            // m_obj is assigned before the wrapper is registered, so a wrapper found through
            // s_Instances already has its target set.
            m_obj = obj;
            
            // The constructor registers itself in s_Instances. Creating a wrapper any other way
            // than through Create would therefore still add an entry.
            m_WeakWrapper = new CW::WeakWrapper<Adjustments>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Adjustments() {
            // The finalizer removes the registration, so a collected wrapper's entry is dropped. A
            // later Create for the same object then builds a new wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Adjustments.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Adjustments.Count.
        /// </summary>
        public System.Int32 Count {
            get { return m_obj.Count; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Adjustments.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Adjustments.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Adjustments.Item.
        /// </summary>
        public float this[System.Int32 Index] {
            // The index is passed through unchanged, and any range check is left to the underlying
            // collection.
            get { return m_obj[Index]; }
            set { m_obj[Index] = value; }
        }
        
        private Microsoft.Office.Core.Adjustments m_obj;
        private CW::WeakWrapper<Adjustments> m_WeakWrapper;
        /// <summary>
        /// One registry is shared by all Adjustments wrappers and is keyed by the underlying
        /// object.
        /// </summary>
        private static CW::WrapperDictionary<Adjustments> s_Instances = new CW::WrapperDictionary<Adjustments>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.AnswerWizard; preserves reference identity.
    /// </summary>
    public class AnswerWizard: CWF.IWrapperObject, CWFC.AnswerWizard {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.AnswerWizard.
        /// </summary>
        public static AnswerWizard Create(Microsoft.Office.Core.AnswerWizard obj) {
            // Same lookup-or-create rule as the other wrappers: null in gives null out, and each
            // underlying object gets one wrapper.
            AnswerWizard wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new AnswerWizard(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.AnswerWizard.
        /// </summary>
        public static AnswerWizard Create(object obj) {
            // An AnswerWizard wrapper passed in is returned as is, while null or other types give
            // null.
            if (!(obj is Microsoft.Office.Core.AnswerWizard))
              return obj as AnswerWizard;
            return Create(obj as Microsoft.Office.Core.AnswerWizard);
        }
        
        AnswerWizard(Microsoft.Office.Core.AnswerWizard obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<AnswerWizard>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~AnswerWizard() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizard.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizard.ClearFileList.
        /// </summary>
        public void ClearFileList() {
            m_obj.ClearFileList();
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizard.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizard.Files.
        /// </summary>
        public CWFC.AnswerWizardFiles Files {
            // The collection is wrapped through Create, so repeated reads of Files return the same
            // wrapper object while it is alive. A null result stays null.
            get { return AnswerWizardFiles.Create(m_obj.Files); }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizard.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizard.ResetFileList.
        /// </summary>
        public void ResetFileList() {
            m_obj.ResetFileList();
        }
        
        private Microsoft.Office.Core.AnswerWizard m_obj;
        private CW::WeakWrapper<AnswerWizard> m_WeakWrapper;
        private static CW::WrapperDictionary<AnswerWizard> s_Instances = new CW::WrapperDictionary<AnswerWizard>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.AnswerWizardFiles; preserves reference identity.
    /// </summary>
    public class AnswerWizardFiles: CWF.IWrapperObject, CWFC.AnswerWizardFiles {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.AnswerWizardFiles.
        /// </summary>
        public static AnswerWizardFiles Create(Microsoft.Office.Core.AnswerWizardFiles obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            AnswerWizardFiles wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new AnswerWizardFiles(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.AnswerWizardFiles.
        /// </summary>
        public static AnswerWizardFiles Create(object obj) {
            // An AnswerWizardFiles wrapper passed in is returned unchanged, while null or other
            // types give null.
            if (!(obj is Microsoft.Office.Core.AnswerWizardFiles))
              return obj as AnswerWizardFiles;
            return Create(obj as Microsoft.Office.Core.AnswerWizardFiles);
        }
        
        AnswerWizardFiles(Microsoft.Office.Core.AnswerWizardFiles obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<AnswerWizardFiles>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~AnswerWizardFiles() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizardFiles.Add.
        /// </summary>
        public void Add(System.String FileName) {
            m_obj.Add(FileName);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizardFiles.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizardFiles.Count.
        /// </summary>
        public System.Int32 Count {
            get { return m_obj.Count; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizardFiles.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizardFiles.Delete.
        /// </summary>
        public void Delete(System.String FileName) {
            m_obj.Delete(FileName);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizardFiles.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.AnswerWizardFiles.Item.
        /// </summary>
        public System.String this[System.Int32 Index] {
            // The index is forwarded as given, with no range check in this wrapper.
            get { return m_obj[Index]; }
        }
        
        private Microsoft.Office.Core.AnswerWizardFiles m_obj;
        private CW::WeakWrapper<AnswerWizardFiles> m_WeakWrapper;
        private static CW::WrapperDictionary<AnswerWizardFiles> s_Instances = new CW::WrapperDictionary<AnswerWizardFiles>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.Assistant; preserves reference identity.
    /// </summary>
    public class Assistant: CWF.IWrapperObject, CWFC.Assistant {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.Assistant.
        /// </summary>
        public static Assistant Create(Microsoft.Office.Core.Assistant obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            Assistant wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new Assistant(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.Assistant.
        /// </summary>
        public static Assistant Create(object obj) {
            // An Assistant wrapper passed in is returned unchanged, while null or other types give
            // null.
            if (!(obj is Microsoft.Office.Core.Assistant))
              return obj as Assistant;
            return Create(obj as Microsoft.Office.Core.Assistant);
        }
        
        Assistant(Microsoft.Office.Core.Assistant obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<Assistant>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Assistant() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.ActivateWizard.
        /// </summary>
        public void ActivateWizard(System.Int32 WizardID, CWFC.MsoWizardActType act, object Animation) {
            // The enum is converted by numeric cast, so a value is passed through by number
            // without a range check.
            m_obj.ActivateWizard(WizardID, (Microsoft.Office.Core.MsoWizardActType)act, Animation);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Animation.
        /// </summary>
        public CWFC.MsoAnimationType Animation {
            // Enum values are converted by number in both directions, so an undefined number
            // survives the round trip unchanged.
            get { return (CWFC.MsoAnimationType)m_obj.Animation; }
            set { m_obj.Animation = (Microsoft.Office.Core.MsoAnimationType)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.AssistWithAlerts.
        /// </summary>
        public System.Boolean AssistWithAlerts {
            get { return m_obj.AssistWithAlerts; }
            set { m_obj.AssistWithAlerts = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.AssistWithHelp.
        /// </summary>
        public System.Boolean AssistWithHelp {
            get { return m_obj.AssistWithHelp; }
            set { m_obj.AssistWithHelp = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.AssistWithWizards.
        /// </summary>
        public System.Boolean AssistWithWizards {
            get { return m_obj.AssistWithWizards; }
            set { m_obj.AssistWithWizards = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.BalloonError.
        /// </summary>
        public CWFC.MsoBalloonErrorType BalloonError {
            get { return (CWFC.MsoBalloonErrorType)m_obj.BalloonError; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.DoAlert.
        /// </summary>
        public System.Int32 DoAlert(System.String bstrAlertTitle, System.String bstrAlertText, CWFC.MsoAlertButtonType alb, CWFC.MsoAlertIconType alc, CWFC.MsoAlertDefaultType ald, CWFC.MsoAlertCancelType alq, System.Boolean varfSysAlert) {
            // Each enum argument is converted by numeric cast, and the int result of the
            // underlying call is returned unchanged.
            return m_obj.DoAlert(bstrAlertTitle, bstrAlertText, (Microsoft.Office.Core.MsoAlertButtonType)alb, (Microsoft.Office.Core.MsoAlertIconType)alc, (Microsoft.Office.Core.MsoAlertDefaultType)ald, (Microsoft.Office.Core.MsoAlertCancelType)alq, varfSysAlert);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.EndWizard.
        /// </summary>
        public void EndWizard(System.Int32 WizardID, System.Boolean varfSuccess, object Animation) {
            m_obj.EndWizard(WizardID, varfSuccess, Animation);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.FeatureTips.
        /// </summary>
        public System.Boolean FeatureTips {
            get { return m_obj.FeatureTips; }
            set { m_obj.FeatureTips = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.FileName.
        /// </summary>
        public System.String FileName {
            get { return m_obj.FileName; }
            set { m_obj.FileName = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.GuessHelp.
        /// </summary>
        public System.Boolean GuessHelp {
            get { return m_obj.GuessHelp; }
            set { m_obj.GuessHelp = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Help.
        /// </summary>
        public void Help() {
            m_obj.Help();
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.HighPriorityTips.
        /// </summary>
        public System.Boolean HighPriorityTips {
            get { return m_obj.HighPriorityTips; }
            set { m_obj.HighPriorityTips = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Item.
        /// </summary>
        public System.String Item {
            get { return m_obj.Item; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.KeyboardShortcutTips.
        /// </summary>
        public System.Boolean KeyboardShortcutTips {
            get { return m_obj.KeyboardShortcutTips; }
            set { m_obj.KeyboardShortcutTips = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Left.
        /// </summary>
        public System.Int32 Left {
            get { return m_obj.Left; }
            set { m_obj.Left = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.MouseTips.
        /// </summary>
        public System.Boolean MouseTips {
            get { return m_obj.MouseTips; }
            set { m_obj.MouseTips = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Move.
        /// </summary>
        public void Move(System.Int32 xLeft, System.Int32 yTop) {
            m_obj.Move(xLeft, yTop);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.MoveWhenInTheWay.
        /// </summary>
        public System.Boolean MoveWhenInTheWay {
            get { return m_obj.MoveWhenInTheWay; }
            set { m_obj.MoveWhenInTheWay = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Name.
        /// </summary>
        public System.String Name {
            get { return m_obj.Name; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.NewBalloon.
        /// </summary>
        public CWFC.Balloon NewBalloon {
            // The balloon is wrapped through Balloon.Create, so identity is kept for any balloon
            // object that is returned more than once.
            get { return Balloon.Create(m_obj.NewBalloon); }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.On.
        /// </summary>
        public System.Boolean On {
            get { return m_obj.On; }
            set { m_obj.On = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Reduced.
        /// </summary>
        public System.Boolean Reduced {
            get { return m_obj.Reduced; }
            set { m_obj.Reduced = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.ResetTips.
        /// </summary>
        public void ResetTips() {
            m_obj.ResetTips();
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.SearchWhenProgramming.
        /// </summary>
        public System.Boolean SearchWhenProgramming {
            get { return m_obj.SearchWhenProgramming; }
            set { m_obj.SearchWhenProgramming = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Sounds.
        /// </summary>
        public System.Boolean Sounds {
            get { return m_obj.Sounds; }
            set { m_obj.Sounds = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.StartWizard.
        /// </summary>
        public System.Int32 StartWizard(System.Boolean On, System.String Callback, System.Int32 PrivateX, object Animation, object CustomTeaser, object Top, object Left, object Bottom, object Right) {
            // The object parameters are handed through without any conversion.
            return m_obj.StartWizard(On, Callback, PrivateX, Animation, CustomTeaser, Top, Left, Bottom, Right);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.TipOfDay.
        /// </summary>
        public System.Boolean TipOfDay {
            get { return m_obj.TipOfDay; }
            set { m_obj.TipOfDay = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Top.
        /// </summary>
        public System.Int32 Top {
            get { return m_obj.Top; }
            set { m_obj.Top = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Assistant.Visible.
        /// </summary>
        public System.Boolean Visible {
            get { return m_obj.Visible; }
            set { m_obj.Visible = value; }
        }
        
        private Microsoft.Office.Core.Assistant m_obj;
        private CW::WeakWrapper<Assistant> m_WeakWrapper;
        private static CW::WrapperDictionary<Assistant> s_Instances = new CW::WrapperDictionary<Assistant>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.Balloon; preserves reference identity.
    /// </summary>
    public class Balloon: CWF.IWrapperObject, CWFC.Balloon {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.Balloon.
        /// </summary>
        public static Balloon Create(Microsoft.Office.Core.Balloon obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            Balloon wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new Balloon(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.Balloon.
        /// </summary>
        public static Balloon Create(object obj) {
            // A Balloon wrapper passed in is returned unchanged, while null or other types give
            // null.
            if (!(obj is Microsoft.Office.Core.Balloon))
              return obj as Balloon;
            return Create(obj as Microsoft.Office.Core.Balloon);
        }
        
        Balloon(Microsoft.Office.Core.Balloon obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<Balloon>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~Balloon() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Animation.
        /// </summary>
        public CWFC.MsoAnimationType Animation {
            get { return (CWFC.MsoAnimationType)m_obj.Animation; }
            set { m_obj.Animation = (Microsoft.Office.Core.MsoAnimationType)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.BalloonType.
        /// </summary>
        public CWFC.MsoBalloonType BalloonType {
            get { return (CWFC.MsoBalloonType)m_obj.BalloonType; }
            set { m_obj.BalloonType = (Microsoft.Office.Core.MsoBalloonType)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Button.
        /// </summary>
        public CWFC.MsoButtonSetType Button {
            get { return (CWFC.MsoButtonSetType)m_obj.Button; }
            set { m_obj.Button = (Microsoft.Office.Core.MsoButtonSetType)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Callback.
        /// </summary>
        public System.String Callback {
            get { return m_obj.Callback; }
            set { m_obj.Callback = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Checkboxes.
        /// </summary>
        public object Checkboxes {
            // The collection is returned as the raw object and is not wrapped, so it carries no
            // identity guarantee from this layer.
            get { return m_obj.Checkboxes; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Close.
        /// </summary>
        public void Close() {
            m_obj.Close();
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Heading.
        /// </summary>
        public System.String Heading {
            get { return m_obj.Heading; }
            set { m_obj.Heading = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Icon.
        /// </summary>
        public CWFC.MsoIconType Icon {
            get { return (CWFC.MsoIconType)m_obj.Icon; }
            set { m_obj.Icon = (Microsoft.Office.Core.MsoIconType)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Labels.
        /// </summary>
        public object Labels {
            // The collection is returned as the raw object and is not wrapped.
            get { return m_obj.Labels; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Mode.
        /// </summary>
        public CWFC.MsoModeType Mode {
            get { return (CWFC.MsoModeType)m_obj.Mode; }
            set { m_obj.Mode = (Microsoft.Office.Core.MsoModeType)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Name.
        /// </summary>
        public System.String Name {
            get { return m_obj.Name; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Private.
        /// </summary>
        public System.Int32 Private {
            get { return m_obj.Private; }
            set { m_obj.Private = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.SetAvoidRectangle.
        /// </summary>
        public void SetAvoidRectangle(System.Int32 Left, System.Int32 Top, System.Int32 Right, System.Int32 Bottom) {
            m_obj.SetAvoidRectangle(Left, Top, Right, Bottom);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Show.
        /// </summary>
        public CWFC.MsoBalloonButtonType Show() {
            // The button result is converted by number into the wrapper enum.
            return (CWFC.MsoBalloonButtonType)m_obj.Show();
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.Balloon.Text.
        /// </summary>
        public System.String Text {
            get { return m_obj.Text; }
            set { m_obj.Text = value; }
        }
        
        private Microsoft.Office.Core.Balloon m_obj;
        private CW::WeakWrapper<Balloon> m_WeakWrapper;
        private static CW::WrapperDictionary<Balloon> s_Instances = new CW::WrapperDictionary<Balloon>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.BalloonCheckbox; preserves reference identity.
    /// </summary>
    public class BalloonCheckbox: CWF.IWrapperObject, CWFC.BalloonCheckbox {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.BalloonCheckbox.
        /// </summary>
        public static BalloonCheckbox Create(Microsoft.Office.Core.BalloonCheckbox obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            BalloonCheckbox wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new BalloonCheckbox(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.BalloonCheckbox.
        /// </summary>
        public static BalloonCheckbox Create(object obj) {
            // A BalloonCheckbox wrapper passed in is returned unchanged, while null or other types
            // give null.
            if (!(obj is Microsoft.Office.Core.BalloonCheckbox))
              return obj as BalloonCheckbox;
            return Create(obj as Microsoft.Office.Core.BalloonCheckbox);
        }
        
        BalloonCheckbox(Microsoft.Office.Core.BalloonCheckbox obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<BalloonCheckbox>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~BalloonCheckbox() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckbox.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckbox.Checked.
        /// </summary>
        public System.Boolean Checked {
            get { return m_obj.Checked; }
            set { m_obj.Checked = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckbox.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckbox.Item.
        /// </summary>
        public System.String Item {
            get { return m_obj.Item; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckbox.Name.
        /// </summary>
        public System.String Name {
            get { return m_obj.Name; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckbox.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckbox.Text.
        /// </summary>
        public System.String Text {
            get { return m_obj.Text; }
            set { m_obj.Text = value; }
        }
        
        private Microsoft.Office.Core.BalloonCheckbox m_obj;
        private CW::WeakWrapper<BalloonCheckbox> m_WeakWrapper;
        private static CW::WrapperDictionary<BalloonCheckbox> s_Instances = new CW::WrapperDictionary<BalloonCheckbox>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.BalloonCheckboxes; preserves reference identity.
    /// </summary>
    public class BalloonCheckboxes: CWF.IWrapperObject, CWFC.BalloonCheckboxes {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.BalloonCheckboxes.
        /// </summary>
        public static BalloonCheckboxes Create(Microsoft.Office.Core.BalloonCheckboxes obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            BalloonCheckboxes wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new BalloonCheckboxes(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.BalloonCheckboxes.
        /// </summary>
        public static BalloonCheckboxes Create(object obj) {
            // A BalloonCheckboxes wrapper passed in is returned unchanged, while null or other
            // types give null.
            if (!(obj is Microsoft.Office.Core.BalloonCheckboxes))
              return obj as BalloonCheckboxes;
            return Create(obj as Microsoft.Office.Core.BalloonCheckboxes);
        }
        
        BalloonCheckboxes(Microsoft.Office.Core.BalloonCheckboxes obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<BalloonCheckboxes>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~BalloonCheckboxes() {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        /// <summary>
        /// This holds the snapshot taken by the latest GetEnumerator call.
        /// </summary>
        List<Object> m_Enumerable;
        
        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckboxes.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckboxes.Count.
        /// </summary>
        public System.Int32 Count {
            get { return m_obj.Count; }
            set { m_obj.Count = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckboxes.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckboxes.GetEnumerator.
        /// </summary>
        public IEnumerator GetEnumerator() {
            // Each call builds a new list rather than clearing the old one. An enumerator handed
            // out earlier keeps iterating its own snapshot and is not invalidated by a later call.
            m_Enumerable = new List<Object>();
            // The items are copied as the raw objects the underlying enumeration yields and are
            // not wrapped. Changes to the collection after this point are not seen by the returned
            // enumerator.
            foreach (var o in m_obj) m_Enumerable.Add(o);
            return m_Enumerable.GetEnumerator();
        }
        
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckboxes.Name.
        /// </summary>
        public System.String Name {
            get { return m_obj.Name; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckboxes.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonCheckboxes.Item.
        /// </summary>
        public object this[System.Int32 Index] {
            // The item is returned as the raw object, without a wrapper.
            get { return m_obj[Index]; }
        }
        
        private Microsoft.Office.Core.BalloonCheckboxes m_obj;
        private CW::WeakWrapper<BalloonCheckboxes> m_WeakWrapper;
        private static CW::WrapperDictionary<BalloonCheckboxes> s_Instances = new CW::WrapperDictionary<BalloonCheckboxes>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.BalloonLabel; preserves reference identity.
    /// </summary>
    public class BalloonLabel: CWF.IWrapperObject, CWFC.BalloonLabel {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.BalloonLabel.
        /// </summary>
        public static BalloonLabel Create(Microsoft.Office.Core.BalloonLabel obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            BalloonLabel wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new BalloonLabel(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.BalloonLabel.
        /// </summary>
        public static BalloonLabel Create(object obj) {
            // A BalloonLabel wrapper passed in is returned unchanged, while null or other types
            // give null.
            if (!(obj is Microsoft.Office.Core.BalloonLabel))
              return obj as BalloonLabel;
            return Create(obj as Microsoft.Office.Core.BalloonLabel);
        }
        
        BalloonLabel(Microsoft.Office.Core.BalloonLabel obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<BalloonLabel>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~BalloonLabel() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabel.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabel.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabel.Item.
        /// </summary>
        public System.String Item {
            get { return m_obj.Item; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabel.Name.
        /// </summary>
        public System.String Name {
            get { return m_obj.Name; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabel.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabel.Text.
        /// </summary>
        public System.String Text {
            get { return m_obj.Text; }
            set { m_obj.Text = value; }
        }
        
        private Microsoft.Office.Core.BalloonLabel m_obj;
        private CW::WeakWrapper<BalloonLabel> m_WeakWrapper;
        private static CW::WrapperDictionary<BalloonLabel> s_Instances = new CW::WrapperDictionary<BalloonLabel>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.BalloonLabels; preserves reference identity.
    /// </summary>
    public class BalloonLabels: CWF.IWrapperObject, CWFC.BalloonLabels {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.BalloonLabels.
        /// </summary>
        public static BalloonLabels Create(Microsoft.Office.Core.BalloonLabels obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            BalloonLabels wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new BalloonLabels(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.BalloonLabels.
        /// </summary>
        public static BalloonLabels Create(object obj) {
            // A BalloonLabels wrapper passed in is returned unchanged, while null or other types
            // give null.
            if (!(obj is Microsoft.Office.Core.BalloonLabels))
              return obj as BalloonLabels;
            return Create(obj as Microsoft.Office.Core.BalloonLabels);
        }
        
        BalloonLabels(Microsoft.Office.Core.BalloonLabels obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<BalloonLabels>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~BalloonLabels() {
            s_Instances.Remove(m_WeakWrapper);
        }
        
        /// <summary>
        /// This holds the snapshot taken by the latest GetEnumerator call.
        /// </summary>
        List<Object> m_Enumerable;
        
        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabels.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabels.Count.
        /// </summary>
        public System.Int32 Count {
            get { return m_obj.Count; }
            set { m_obj.Count = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabels.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabels.GetEnumerator.
        /// </summary>
        public IEnumerator GetEnumerator() {
            // A fresh list per call leaves earlier enumerators on their own snapshot. The items
            // are raw objects, not wrappers.
            m_Enumerable = new List<Object>();
            foreach (var o in m_obj) m_Enumerable.Add(o);
            return m_Enumerable.GetEnumerator();
        }
        
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabels.Name.
        /// </summary>
        public System.String Name {
            get { return m_obj.Name; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabels.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.BalloonLabels.Item.
        /// </summary>
        public object this[System.Int32 Index] {
            // The item is returned as the raw object, without a wrapper.
            get { return m_obj[Index]; }
        }
        
        private Microsoft.Office.Core.BalloonLabels m_obj;
        private CW::WeakWrapper<BalloonLabels> m_WeakWrapper;
        private static CW::WrapperDictionary<BalloonLabels> s_Instances = new CW::WrapperDictionary<BalloonLabels>();
    }
}

namespace Prirevia.Office.Core {
using Microsoft.Office.Core;
    
    /// <summary>
    /// Wrapper for Microsoft.Office.Core.CalloutFormat; preserves reference identity.
    /// </summary>
    public class CalloutFormat: CWF.IWrapperObject, CWFC.CalloutFormat {
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of Microsoft.Office.Core.CalloutFormat.
        /// </summary>
        public static CalloutFormat Create(Microsoft.Office.Core.CalloutFormat obj) {
            // Same lookup-or-create rule: null in gives null out, and each underlying object gets
            // one wrapper.
            CalloutFormat wrapper = null;
            if (obj != null) {
                CW::WeakKey key = new CW::WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null) {
                    wrapper = new CalloutFormat(obj, key);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Returns a preconstructed wrapper for obj,
        /// which may be and instance of a type significant
        /// to Microsoft.Office.Core.CalloutFormat.
        /// </summary>
        public static CalloutFormat Create(object obj) {
            // A CalloutFormat wrapper passed in is returned unchanged, while null or other types
            // give null.
            if (!(obj is Microsoft.Office.Core.CalloutFormat))
              return obj as CalloutFormat;
            return Create(obj as Microsoft.Office.Core.CalloutFormat);
        }
        
        CalloutFormat(Microsoft.Office.Core.CalloutFormat obj, CW::WeakKey key) {
            m_obj = obj;
            
            m_WeakWrapper = new CW::WeakWrapper<CalloutFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~CalloutFormat() {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Underlying object for the wrapper.
        /// </summary>
        public object UnderlyingCOMObject {
             get { return m_obj;}
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Accent.
        /// </summary>
        public CWFC.MsoTriState Accent {
            // The tri-state value is converted by number both ways, so any value outside the named
            // members passes through unchanged.
            get { return (CWFC.MsoTriState)m_obj.Accent; }
            set { m_obj.Accent = (Microsoft.Office.Core.MsoTriState)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Angle.
        /// </summary>
        public CWFC.MsoCalloutAngleType Angle {
            get { return (CWFC.MsoCalloutAngleType)m_obj.Angle; }
            set { m_obj.Angle = (Microsoft.Office.Core.MsoCalloutAngleType)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Application.
        /// </summary>
        public object Application {
            get { return m_obj.Application; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.AutoAttach.
        /// </summary>
        public CWFC.MsoTriState AutoAttach {
            get { return (CWFC.MsoTriState)m_obj.AutoAttach; }
            set { m_obj.AutoAttach = (Microsoft.Office.Core.MsoTriState)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.AutoLength.
        /// </summary>
        public CWFC.MsoTriState AutoLength {
            get { return (CWFC.MsoTriState)m_obj.AutoLength; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.AutomaticLength.
        /// </summary>
        public void AutomaticLength() {
            m_obj.AutomaticLength();
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Border.
        /// </summary>
        public CWFC.MsoTriState Border {
            get { return (CWFC.MsoTriState)m_obj.Border; }
            set { m_obj.Border = (Microsoft.Office.Core.MsoTriState)value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Creator.
        /// </summary>
        public System.Int32 Creator {
            get { return m_obj.Creator; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.CustomDrop.
        /// </summary>
        public void CustomDrop(System.Single Drop) {
            m_obj.CustomDrop(Drop);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.CustomLength.
        /// </summary>
        public void CustomLength(System.Single Length) {
            m_obj.CustomLength(Length);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Drop.
        /// </summary>
        public System.Single Drop {
            get { return m_obj.Drop; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.DropType.
        /// </summary>
        public CWFC.MsoCalloutDropType DropType {
            get { return (CWFC.MsoCalloutDropType)m_obj.DropType; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Gap.
        /// </summary>
        public System.Single Gap {
            get { return m_obj.Gap; }
            set { m_obj.Gap = value; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Length.
        /// </summary>
        public System.Single Length {
            get { return m_obj.Length; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Parent.
        /// </summary>
        public object Parent {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.PresetDrop.
        /// </summary>
        public void PresetDrop(CWFC.MsoCalloutDropType DropType) {
            // The drop type is converted by numeric cast, without a range check.
            m_obj.PresetDrop((Microsoft.Office.Core.MsoCalloutDropType)DropType);
        }
        /// <summary>
        /// Forwarding for Microsoft.Office.Core.CalloutFormat.Type.
        /// </summary>
        public CWFC.MsoCalloutType Type {
            get { return (CWFC.MsoCalloutType)m_obj.Type; }
            set { m_obj.Type = (Microsoft.Office.Core.MsoCalloutType)value; }
        }
        
        private Microsoft.Office.Core.CalloutFormat m_obj;
        private CW::WeakWrapper<CalloutFormat> m_WeakWrapper;
        private static CW::WrapperDictionary<CalloutFormat> s_Instances = new CW::WrapperDictionary<CalloutFormat>();
    }
}
