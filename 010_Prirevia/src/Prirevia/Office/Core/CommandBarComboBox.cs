/*
 * Wraps an Office COM combo-box control in a managed object that implements the framework's
 * CommandBarComboBox interface, and forwards each property and method to the COM object held in
 * m_obj. Instances come from the two static Create overloads. Each overload builds a WeakKey from
 * the COM object and asks the static s_Instances dictionary for a wrapper already registered under
 * it. On a miss it runs the private constructor, which registers the new wrapper, and the
 * finalizer removes that registration again. Members that return other Office objects pass them to
 * the matching wrapper's Create, and enum values cross between framework and interop types by
 * plain casts.
 */
using Prirevia.Office.Framework;


namespace Prirevia.Office.Core
{
    /// <summary>
    /// No property value is cached in this class, so each read or write below is a live call into
    /// Office. Callers that need the raw interop object reach it through UnderlyingCOMObject from
    /// IWrapperObject.
    /// </summary>
    public class CommandBarComboBox
    :
        IWrapperObject
    ,   Prirevia.Office.Framework.Core.CommandBarComboBox
    {
        /// <summary>
        /// The COM object behind this wrapper. It is set once in the constructor and never
        /// reassigned in this class, so every forwarded call goes to the same Office control.
        /// </summary>
        private Microsoft.Office.Core.CommandBarComboBox m_obj;

        /// <summary>
        /// The entry this wrapper added to s_Instances, built from the lookup key and this
        /// instance. It is kept so that the finalizer can remove exactly that entry and no other.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<CommandBarComboBox>
            m_WeakWrapper;

        #region Creation
        /// <summary>
        /// Returns null when obj is null, because the is-test fails for null. Otherwise it returns
        /// a wrapper already registered under an equal key, so two calls with the same COM control
        /// can yield one wrapper object. A new wrapper is built only when Find returns null.
        /// </summary>
        public static CommandBarComboBox Create(Microsoft.Office.Core.CommandBarComboBox obj)
        {
            CommandBarComboBox wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarComboBox)
            {
                // The key is built on every call, hit or miss. On a miss the same key goes to the
                // constructor, so the stored entry and the lookup share one key.
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor registers the new instance itself, so no Add call is needed
                    // here. Because registration happens before this returns, a following Create
                    // for the same control can find this instance.
                    wrapper = new CommandBarComboBox(obj, key);
                }
            }

            return wrapper;
        }

        /// <summary>
        /// Has three outcomes. A COM combo box goes through the typed overload and its cache. An
        /// object that is already this wrapper type is returned as it is, so wrapping a wrapper
        /// gives back the same instance. Anything else, null included, yields null rather than
        /// throwing.
        /// </summary>
        public static CommandBarComboBox Create(object obj)
        {
            CommandBarComboBox wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarComboBox)
            {
                // After the as-cast the static type is the interop interface, so overload
                // resolution picks the typed Create rather than recursing into this one.
                wrapper = Create(obj as Microsoft.Office.Core.CommandBarComboBox);
            }
            else
            {
                if (obj is CommandBarComboBox)
                {
                    wrapper = obj as CommandBarComboBox;
                }
            }

            return wrapper;
        }

        /// <summary>
        /// Private, so every instance has to pass through Create. Storing the COM object, building
        /// the weak entry and registering it all happen together here.
        /// </summary>
        private CommandBarComboBox(Microsoft.Office.Core.CommandBarComboBox obj, Prirevia.Office.Wrappers.WeakKey key)
        { 
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CommandBarComboBox>(key, this);
            
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector finalizes this wrapper, on the runtime's finalizer
        /// thread, so s_Instances is also reached from that thread. Removal happens only here, so
        /// an entry stays registered until its wrapper is finalized.
        /// </summary>
        ~CommandBarComboBox()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        /// <summary>
        /// Hands out the raw interop object. Calls made on it bypass this wrapper entirely.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        #endregion
        #region CommandBarComboBox Members

        /// <summary>
        /// Calls through the _CommandBarComboBox interface instead of m_obj's own type. The cast
        /// throws InvalidCastException if the COM object does not support that interface. Text and
        /// Index are passed on unchanged.
        /// </summary>
        public void AddItem(string Text, object Index)
        {
            ((Microsoft.Office.Core._CommandBarComboBox)m_obj).AddItem(Text, Index);
        }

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

        public void Clear()
        {
            m_obj.Clear();
        }

        public object Control
        {
            get
            {
                return m_obj.Control;
            }
        }

        /// <summary>
        /// The control returned by the COM Copy is wrapped by CommandBarControl.Create, not by this
        /// class. The caller therefore gets a generic control wrapper from that class's own cache,
        /// even when the copy is itself a combo box.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBarControl Copy(object Bar, object Before)
        {
            return CommandBarControl.Create(((Microsoft.Office.Core._CommandBarComboBox)m_obj).Copy(Bar, Before));
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Forwarded through the _CommandBarComboBox cast in the same way as AddItem. Temporary is
        /// passed as given.
        /// </summary>
        public void Delete(object Temporary)
        {
            ((Microsoft.Office.Core._CommandBarComboBox)m_obj).Delete(Temporary);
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

        public int DropDownLines
        {
            get
            {
                return m_obj.DropDownLines;
            }
            set
            {
                m_obj.DropDownLines = value;
            }
        }

        public int DropDownWidth
        {
            get
            {
                return m_obj.DropDownWidth;
            }
            set
            {
                m_obj.DropDownWidth = value;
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
        /// Read live from the COM object on each access, so it reflects items added with AddItem or
        /// removed with RemoveItem without any bookkeeping here.
        /// </summary>
        public int ListCount
        {
            get
            {
                return m_obj.ListCount;
            }
        }

        public int ListHeaderCount
        {
            get
            {
                return m_obj.ListHeaderCount;
            }
            set
            {
                m_obj.ListHeaderCount = value;
            }
        }

        /// <summary>
        /// Both accessors forward directly. No range check is made in this class, so any check on
        /// the value is left to the COM object.
        /// </summary>
        public int ListIndex
        {
            get
            {
                return m_obj.ListIndex;
            }
            set
            {
                m_obj.ListIndex = value;
            }
        }

        /// <summary>
        /// As with Copy, the moved control comes back wrapped by CommandBarControl.Create rather
        /// than as a combo box wrapper.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBarControl Move(object Bar, object Before)
        {
            return CommandBarControl.Create(((Microsoft.Office.Core._CommandBarComboBox)m_obj).Move(Bar, Before));
        }

        /// <summary>
        /// Converted by casting between the framework and interop enums, which keeps the underlying
        /// number. C# does not check that the number names a member, so an unnamed value passes
        /// through unchanged in either direction.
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
        /// Wraps the owning bar through CommandBar.Create on every read. Whether repeated reads
        /// return the same wrapper depends on that class's Create.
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
        /// Index goes to the COM object unchanged. Where counting starts and what happens out of
        /// range are decided there.
        /// </summary>
        public void RemoveItem(int Index)
        {
            m_obj.RemoveItem(Index);
        }

        /// <summary>
        /// Straight pass-through to the COM method of the same name, as are Reserved2 to Reserved7
        /// below.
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

        /// <summary>
        /// Cast between the two enums by value in both directions, in the same way as OLEUsage.
        /// </summary>
        public Prirevia.Office.Framework.Core.MsoComboStyle Style
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoComboStyle)m_obj.Style;
            }
            set
            {
                m_obj.Style = (Microsoft.Office.Core.MsoComboStyle)value;
            }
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

        public string Text
        {
            get
            {
                return m_obj.Text;
            }
            set
            {
                m_obj.Text = value;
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
        /// Read-only. It converts the interop control type by value into the framework enum.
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
        /// The acc members below forward accessibility queries to the COM object. Where a varChild
        /// argument appears, it is passed on unchanged.
        /// </summary>
        public int accChildCount
        {
            get
            {
                return m_obj.accChildCount;
            }
        }

        /// <summary>
        /// Unlike accHitTest and the acc properties, this and several other accessibility methods
        /// go through the _CommandBarComboBox cast. That cast throws InvalidCastException if the
        /// interface is unavailable.
        /// </summary>
        public void accDoDefaultAction(object varChild)
        {
            ((Microsoft.Office.Core._CommandBarComboBox)m_obj).accDoDefaultAction(varChild);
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
        /// The four out parameters are filled by the COM call itself; this method only passes them
        /// through.
        /// </summary>
        public void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild)
        {
            ((Microsoft.Office.Core._CommandBarComboBox)m_obj).accLocation(out pxLeft, out pyTop, out pcxWidth, out pcyHeight, varChild);
        }

        public object accNavigate(int navDir, object varStart)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).accNavigate(navDir, varStart);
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
            ((Microsoft.Office.Core._CommandBarComboBox)m_obj).accSelect(flagsSelect, varChild);
        }

        public object accSelection
        {
            get
            {
                return m_obj.accSelection;
            }
        }

        /// <summary>
        /// Reads one list entry by index through the COM accessor, and set_List below writes one.
        /// Neither checks the index here.
        /// </summary>
        public string get_List(int Index)
        {
            return m_obj.get_List(Index);
        }

        public string get_accDefaultAction(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accDefaultAction(varChild);
        }

        public string get_accDescription(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accDescription(varChild);
        }

        public string get_accHelp(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accHelp(varChild);
        }

        /// <summary>
        /// Returns the help topic number from the COM call and writes the help file name into
        /// pszHelpFile.
        /// </summary>
        public int get_accHelpTopic(out string pszHelpFile, object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accHelpTopic(out pszHelpFile, varChild);
        }

        public string get_accKeyboardShortcut(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accKeyboardShortcut(varChild);
        }

        public string get_accName(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accName(varChild);
        }

        public object get_accRole(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accRole(varChild);
        }

        public object get_accState(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accState(varChild);
        }

        public string get_accValue(object varChild)
        {
            return ((Microsoft.Office.Core._CommandBarComboBox)m_obj).get_accValue(varChild);
        }

        /// <summary>
        /// Writes pbstrItem at Index through the COM accessor. Any bounds check is made by the COM
        /// object, not here.
        /// </summary>
        public void set_List(int Index, string pbstrItem)
        {
            m_obj.set_List(Index, pbstrItem);
        }

        public void set_accName(object varChild, string pszName)
        {
            ((Microsoft.Office.Core._CommandBarComboBox)m_obj).set_accName(varChild, pszName);
        }

        public void set_accValue(object varChild, string pszValue)
        {
            ((Microsoft.Office.Core._CommandBarComboBox)m_obj).set_accValue(varChild, pszValue);
        }

        #endregion

        /// <summary>
        /// Static and separate for each wrapper class, so combo box wrappers are cached apart from
        /// CommandBarControl wrappers. It is declared last, but as a static field initializer it
        /// runs before Create or the constructor first reads it.
        /// </summary>
        private static Wrappers.WrapperDictionary<CommandBarComboBox> s_Instances = new Wrappers.WrapperDictionary<CommandBarComboBox>();
    }
}
