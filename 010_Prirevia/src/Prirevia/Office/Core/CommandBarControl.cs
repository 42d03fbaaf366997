/*
 * Wraps any Office command-bar control as the framework's CommandBarControl type. It is also the
 * fallback wrapper other classes use for a returned control of unspecific kind, as in
 * CommandBarComboBox.Copy and the default branch of CommandBarControls.Add. Creation goes through
 * the two static Create overloads, which look the COM object up by WeakKey in s_Instances and
 * build a new wrapper only on a miss. The private constructor registers each new wrapper and the
 * finalizer unregisters it. All other members forward directly to m_obj, and returned Office
 * objects are wrapped through the matching Create method.
 */
using Prirevia.Office.Framework;




namespace Prirevia.Office.Core
{
    /// <summary>
    /// Unlike CommandBarComboBox, each call in this class goes straight to the CommandBarControl
    /// interface with no extra interface cast. A failure therefore comes from the COM call itself,
    /// not from a cast.
    /// </summary>
    public class CommandBarControl
    : IWrapperObject , Prirevia.Office.Framework.Core.CommandBarControl
    {
        /// <summary>
        /// The wrapped COM control. It is assigned once in the constructor and used by every member
        /// below.
        /// </summary>
        private Microsoft.Office.Core.CommandBarControl m_obj;

        /// <summary>
        /// The registration this instance made in s_Instances, kept so the finalizer removes the
        /// same entry.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<CommandBarControl>
            m_WeakWrapper;

        #region Creation
        /// <summary>
        /// A null obj fails the is-test and returns null. Otherwise an equal key already in
        /// s_Instances returns the existing wrapper, and only a null result from Find leads to a
        /// new one.
        /// </summary>
        public static CommandBarControl Create(Microsoft.Office.Core.CommandBarControl obj)
        {
            CommandBarControl wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarControl)
            {
                // Built on every call. On a miss the same key is handed to the constructor, so
                // lookup and registration use one key.
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The new instance registers itself in its constructor, so a later Create for
                    // the same control can find it.
                    wrapper = new CommandBarControl(obj, key);
                }
            }

            return wrapper;
        }

        /// <summary>
        /// A COM control goes through the typed overload, an existing CommandBarControl wrapper is
        /// returned unchanged, and anything else, null included, yields null.
        /// </summary>
        public static CommandBarControl Create(object obj)
        {
            CommandBarControl wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarControl)
            {
                // The as-cast gives the interop static type, so the typed overload runs instead of
                // this one.
                wrapper = Create(obj as Microsoft.Office.Core.CommandBarControl);
            }
            else
            {
                if (obj is CommandBarControl)
                {
                    wrapper = obj as CommandBarControl;
                }
            }

            return wrapper;
        }

        /// <summary>
        /// Private, so construction only happens through Create, and each instance is registered as
        /// it is built.
        /// </summary>
        private CommandBarControl(Microsoft.Office.Core.CommandBarControl obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CommandBarControl>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs on the runtime's finalizer thread when the GC reclaims this wrapper, so s_Instances
        /// is touched from that thread too. It is the only place an entry is removed.
        /// </summary>
        ~CommandBarControl()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        /// <summary>
        /// Exposes the raw interop control. Calls made on it do not pass through this wrapper.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        #endregion
        #region CommandBarControl Members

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

        public object Control
        {
            get
            {
                return m_obj.Control;
            }
        }

        /// <summary>
        /// Wrapping through this class's Create puts the copy's wrapper in the same cache as other
        /// generic controls. A copy that is really a button or popup still gets this generic
        /// wrapper.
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
        /// Temporary is passed on unchanged to the COM Delete. This wrapper stays registered until
        /// it is finalized.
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

        /// <summary>
        /// Forwards to the COM control. Any exception from Office reaches the caller unchanged.
        /// </summary>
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
        /// The control the COM Move returns is wrapped again through this class's Create, which may
        /// give back an existing wrapper if Find matches its key.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBarControl Move(object Bar, object Before)
        {
            return CommandBarControl.Create(m_obj.Move(Bar, Before));
        }

        /// <summary>
        /// Cast by underlying value between the framework and interop enums in both directions. An
        /// unnamed value is not rejected by the cast.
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
        /// Wraps the owning bar through CommandBar.Create on each read.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBar Parent
        {
            get
            {
                return CommandBar.Create(m_obj.Parent);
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
        /// Straight pass-through to the COM method of the same name, like Reserved2 to Reserved7.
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
        /// Read-only. The interop control type is cast by value into the framework enum, so callers
        /// can test the real kind of a control held only as this generic wrapper.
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
        /// The acc members that follow forward accessibility queries to the COM control, passing
        /// any varChild or varStart argument unchanged.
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
        /// The out parameters are filled by the COM call and returned as they are.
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
        /// Returns the topic number and sets pszHelpFile through the forwarded out parameter.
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
        /// Static and kept per wrapper class, so generic control wrappers have their own cache. As
        /// a static field initializer it runs before the field is first used by Create or the
        /// constructor.
        /// </summary>
        private static Wrappers.WrapperDictionary<CommandBarControl> s_Instances = new Wrappers.WrapperDictionary<CommandBarControl>();
    }
}
