/*
 * Wraps an Office popup control and implements both the framework's CommandBarPopup and
 * CommandBarControl interfaces, so it can stand wherever either is expected. Like the other
 * wrappers, it is obtained through Create, which reuses a wrapper registered in s_Instances under
 * an equal WeakKey or else builds one that registers itself. The finalizer then unregisters it.
 * Beyond the control members it exposes the popup's own command bar and controls collection, each
 * wrapped through its class's Create. Every member forwards straight to m_obj.
 */
using Prirevia.Office.Framework;




namespace Prirevia.Office.Core
{
    /// <summary>
    /// Declaring CommandBarControl alongside CommandBarPopup lets code that holds only the generic
    /// framework interface accept this wrapper. That includes the result CommandBarControls.Add
    /// returns for a popup.
    /// </summary>
    public class CommandBarPopup
    :
        IWrapperObject
    ,   Prirevia.Office.Framework.Core.CommandBarPopup
    ,   Prirevia.Office.Framework.Core.CommandBarControl
    {
        /// <summary>
        /// The wrapped COM popup. It is set once in the constructor and used by every member below.
        /// </summary>
        private Microsoft.Office.Core.CommandBarPopup m_obj;

        /// <summary>
        /// The entry this instance registered in s_Instances, kept so the finalizer removes that
        /// same entry.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<CommandBarPopup>
            m_WeakWrapper;

        #region Creation
        /// <summary>
        /// A null obj fails the is-test and yields null. A registered wrapper under an equal key is
        /// reused, and only a null from Find leads to a new wrapper.
        /// </summary>
        public static CommandBarPopup Create(Microsoft.Office.Core.CommandBarPopup obj)
        {
            CommandBarPopup wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarPopup)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new CommandBarPopup(obj, key);
                }
            }

            return wrapper;
        }

        /// <summary>
        /// This is the overload CommandBarControls.Add reaches, since it passes a generic interop
        /// control. If that control is a popup it goes through the typed overload. If it is already
        /// this wrapper it comes back unchanged. Otherwise the result is null.
        /// </summary>
        public static CommandBarPopup Create(object obj)
        {
            CommandBarPopup wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarPopup)
            {
                wrapper = Create(obj as Microsoft.Office.Core.CommandBarPopup);
            }
            else
            {
                if (obj is CommandBarPopup)
                {
                    // Returning an existing wrapper as it is means repeated wrapping never nests
                    // one wrapper inside another.
                    wrapper = obj as CommandBarPopup;
                }
            }

            return wrapper;
        }

        /// <summary>
        /// Private, so every popup wrapper comes from Create and is registered as it is built.
        /// </summary>
        private CommandBarPopup(Microsoft.Office.Core.CommandBarPopup obj, Prirevia.Office.Wrappers.WeakKey key)
        { 
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CommandBarPopup>(key, this);
            
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs on the runtime's finalizer thread when the GC reclaims this wrapper, and it is the
        /// only place the entry is removed from s_Instances.
        /// </summary>
        ~CommandBarPopup()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        /// <summary>
        /// Exposes the raw interop popup. Calls made on it bypass this wrapper.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        #endregion
        #region CommandBarPopup Members

        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        public bool BeginGroup
        {
            get
            {
                return m_obj.BeginGroup;
            }
            set
            {
                m_obj.BeginGroup = value;
            }
        }

        public bool BuiltIn
        {
            get
            {
                return m_obj.BuiltIn;
            }
        }

        public string Caption
        {
            get
            {
                return m_obj.Caption;
            }
            set
            {
                m_obj.Caption = value;
            }
        }

        /// <summary>
        /// The name is fully qualified because inside this class the simple name CommandBar means
        /// this property, so CommandBar.Create would not reach the wrapper class. Parent below is
        /// written the same way.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBar CommandBar
        {
            get
            {
                return Prirevia.Office.Core.CommandBar.Create(m_obj.CommandBar);
            }
        }

        public object Control
        {
            get
            {
                return m_obj.Control;
            }
        }

        /// <summary>
        /// Wraps the popup's child collection through CommandBarControls.Create on each read.
        /// Controls added through that wrapper then belong to this popup's menu.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBarControls Controls
        {
            get
            {
                return CommandBarControls.Create(m_obj.Controls);
            }
        }

        /// <summary>
        /// The copy comes back as a generic CommandBarControl wrapper, not a popup wrapper, even
        /// though the copied control is a popup.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBarControl Copy(object Bar, object Before)
        {
            return CommandBarControl.Create(m_obj.Copy(Bar, Before));
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Temporary goes to the COM Delete unchanged. This wrapper stays in s_Instances until it
        /// is finalized.
        /// </summary>
        public void Delete(object Temporary)
        {
            m_obj.Delete(Temporary);
        }

        public string DescriptionText
        {
            get
            {
                return m_obj.DescriptionText;
            }
            set
            {
                m_obj.DescriptionText = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return m_obj.Enabled;
            }
            set
            {
                m_obj.Enabled = value;
            }
        }

        public void Execute()
        {
            m_obj.Execute();
        }

        public int Height
        {
            get
            {
                return m_obj.Height;
            }
            set
            {
                m_obj.Height = value;
            }
        }

        public int HelpContextId
        {
            get
            {
                return m_obj.HelpContextId;
            }
            set
            {
                m_obj.HelpContextId = value;
            }
        }

        public string HelpFile
        {
            get
            {
                return m_obj.HelpFile;
            }
            set
            {
                m_obj.HelpFile = value;
            }
        }

        public int Id
        {
            get
            {
                return m_obj.Id;
            }
        }

        public int Index
        {
            get
            {
                return m_obj.Index;
            }
        }

        public int InstanceId
        {
            get
            {
                return m_obj.InstanceId;
            }
        }

        public bool IsPriorityDropped
        {
            get
            {
                return m_obj.IsPriorityDropped;
            }
        }

        public int Left
        {
            get
            {
                return m_obj.Left;
            }
        }

        /// <summary>
        /// Like Copy, the moved control is rewrapped as a generic CommandBarControl.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBarControl Move(object Bar, object Before)
        {
            return CommandBarControl.Create(m_obj.Move(Bar, Before));
        }

        /// <summary>
        /// Cast by underlying value between framework and interop enums in both directions. The
        /// cast accepts a number that names no member.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoOLEMenuGroup OLEMenuGroup
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoOLEMenuGroup)m_obj.OLEMenuGroup;
            }
            set
            {
                m_obj.OLEMenuGroup = (Microsoft.Office.Core.MsoOLEMenuGroup)value;
            }
        }

        /// <summary>
        /// Converted the same way as OLEMenuGroup.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoControlOLEUsage OLEUsage
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoControlOLEUsage)m_obj.OLEUsage;
            }
            set
            {
                m_obj.OLEUsage = (Microsoft.Office.Core.MsoControlOLEUsage)value;
            }
        }

        public string OnAction
        {
            get
            {
                return m_obj.OnAction;
            }
            set
            {
                m_obj.OnAction = value;
            }
        }

        public string Parameter
        {
            get
            {
                return m_obj.Parameter;
            }
            set
            {
                m_obj.Parameter = value;
            }
        }

        /// <summary>
        /// Wraps the bar that holds this popup, which is different from the CommandBar property
        /// above, the popup's own bar.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBar Parent
        {
            get
            {
                return Prirevia.Office.Core.CommandBar.Create(m_obj.Parent);
            }
        }

        public int Priority
        {
            get
            {
                return m_obj.Priority;
            }
            set
            {
                m_obj.Priority = value;
            }
        }

        /// <summary>
        /// Straight pass-through to the COM method of the same name, as are Reserved2 to Reserved7.
        /// </summary>
        public void Reserved1()
        {
            m_obj.Reserved1();
        }

        public void Reserved2()
        {
            m_obj.Reserved2();
        }

        public void Reserved3()
        {
            m_obj.Reserved3();
        }

        public void Reserved4()
        {
            m_obj.Reserved4();
        }

        public void Reserved5()
        {
            m_obj.Reserved5();
        }

        public void Reserved6()
        {
            m_obj.Reserved6();
        }

        public void Reserved7()
        {
            m_obj.Reserved7();
        }

        public void Reset()
        {
            m_obj.Reset();
        }

        public void SetFocus()
        {
            m_obj.SetFocus();
        }

        public string Tag
        {
            get
            {
                return m_obj.Tag;
            }
            set
            {
                m_obj.Tag = value;
            }
        }

        public string TooltipText
        {
            get
            {
                return m_obj.TooltipText;
            }
            set
            {
                m_obj.TooltipText = value;
            }
        }

        public int Top
        {
            get
            {
                return m_obj.Top;
            }
        }

        /// <summary>
        /// Read-only, and cast by value from the interop enum. It lets callers holding the generic
        /// interface confirm they have a popup.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoControlType Type
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoControlType)m_obj.Type;
            }
        }

        public bool Visible
        {
            get
            {
                return m_obj.Visible;
            }
            set
            {
                m_obj.Visible = value;
            }
        }

        public int Width
        {
            get
            {
                return m_obj.Width;
            }
            set
            {
                m_obj.Width = value;
            }
        }

        /// <summary>
        /// The acc members that follow forward accessibility queries to the COM popup, passing any
        /// varChild or varStart argument unchanged.
        /// </summary>
        public int accChildCount
        {
            get
            {
                return m_obj.accChildCount;
            }
        }

        public void accDoDefaultAction(object varChild)
        {
            m_obj.accDoDefaultAction(varChild);
        }

        public object accFocus
        {
            get
            {
                return m_obj.accFocus;
            }
        }

        public object accHitTest(int xLeft, int yTop)
        {
            return m_obj.accHitTest(xLeft, yTop);
        }

        /// <summary>
        /// The four out parameters are filled by the COM call and returned as they are.
        /// </summary>
        public void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild)
        {
            m_obj.accLocation(out pxLeft, out pyTop, out pcxWidth, out pcyHeight, varChild);
        }

        public object accNavigate(int navDir, object varStart)
        {
            return m_obj.accNavigate(navDir, varStart);
        }

        public object accParent
        {
            get
            {
                return m_obj.accParent;
            }
        }

        public void accSelect(int flagsSelect, object varChild)
        {
            m_obj.accSelect(flagsSelect, varChild);
        }

        public object accSelection
        {
            get
            {
                return m_obj.accSelection;
            }
        }

        public string get_accDefaultAction(object varChild)
        {
            return m_obj.get_accDefaultAction(varChild);
        }

        public string get_accDescription(object varChild)
        {
            return m_obj.get_accDescription(varChild);
        }

        public string get_accHelp(object varChild)
        {
            return m_obj.get_accHelp(varChild);
        }

        /// <summary>
        /// Returns the topic number and fills pszHelpFile through the forwarded out parameter.
        /// </summary>
        public int get_accHelpTopic(out string pszHelpFile, object varChild)
        {
            return m_obj.get_accHelpTopic(out pszHelpFile, varChild);
        }

        public string get_accKeyboardShortcut(object varChild)
        {
            return m_obj.get_accKeyboardShortcut(varChild);
        }

        public string get_accName(object varChild)
        {
            return m_obj.get_accName(varChild);
        }

        public object get_accRole(object varChild)
        {
            return m_obj.get_accRole(varChild);
        }

        public object get_accState(object varChild)
        {
            return m_obj.get_accState(varChild);
        }

        public string get_accValue(object varChild)
        {
            return m_obj.get_accValue(varChild);
        }

        public void set_accName(object varChild, string pszName)
        {
            m_obj.set_accName(varChild, pszName);
        }

        public void set_accValue(object varChild, string pszValue)
        {
            m_obj.set_accValue(varChild, pszValue);
        }

        #endregion

        /// <summary>
        /// Popup wrappers get their own static cache, separate from CommandBarControl's. A popup
        /// wrapped here and again through CommandBarControl.Create therefore yields two distinct
        /// wrapper objects.
        /// </summary>
        private static Wrappers.WrapperDictionary<CommandBarPopup> s_Instances = new Wrappers.WrapperDictionary<CommandBarPopup>();
    }
}
