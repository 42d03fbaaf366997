/*
 * Wraps the Office command bar collection behind the framework CommandBars interface. Most members
 * forward to the COM collection: bars and controls come back through their own Create methods, and
 * the animation enum is cast in both directions. Add, AddEx, FindControl and FindControls go
 * through the _CommandBars interface. Create is the sole factory; it reuses a pooled wrapper when
 * the key is found and otherwise constructs one, which stays registered in the static pool until
 * its finalizer removes it. On top of the interface sit an indexer that wraps a bar by index and
 * Contains, which searches bar names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Prirevia.Office.Core
{
    public class CommandBars : Office.Framework.IWrapperObject,
                               Office.Framework.Core.CommandBars
    {
        private Microsoft.Office.Core.CommandBars                 m_obj;
        private Wrappers.WeakWrapper<CommandBars>                 m_WeakWrapper;
        private List<Office.Framework.Core.CommandBar>            m_Enumerable;

        /// <summary>
        /// Simple class pool for returning an instance of CommandBars
        /// </summary>
        private static Wrappers.WrapperDictionary<CommandBars>    s_Instances = new Wrappers.WrapperDictionary<CommandBars>();

        public static CommandBars Create(Microsoft.Office.Core.CommandBars obj)
        {
            CommandBars   wrapper = null;

            // A null collection returns a null wrapper without touching the pool.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new CommandBars(obj, key);
                }
            }

            return wrapper;
        }
        public static CommandBars Create(object obj)
        {
            // Passing an existing CommandBars wrapper returns that same wrapper; any other type,
            // or null, returns null.
            if (obj is Microsoft.Office.Core.CommandBars)
                return Create(obj as Microsoft.Office.Core.CommandBars);
            else
                return obj as CommandBars;
        }

        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private CommandBars(Microsoft.Office.Core.CommandBars obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CommandBars>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~CommandBars()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // CommandBars Interface
        // --------------------------------------------------------------------
        public Office.Framework.Core.CommandBarControl ActionControl { get { return CommandBarControl.Create(m_obj.ActionControl); } }
        public Office.Framework.Core.CommandBar ActiveMenuBar { get { return CommandBar.Create(m_obj.ActiveMenuBar); } }
        public bool AdaptiveMenus { get { return m_obj.AdaptiveMenus; } set { m_obj.AdaptiveMenus = value; } }
        /// <summary>
        /// All four arguments are passed on as untouched objects, and the new bar is returned
        /// wrapped by CommandBar.Create.
        /// </summary>
        public Office.Framework.Core.CommandBar Add(object Name, object Position, object MenuBar, object Temporary) { return CommandBar.Create(((Microsoft.Office.Core._CommandBars)m_obj).Add(Name, Position, MenuBar, Temporary)); }
        public Office.Framework.Core.CommandBar AddEx(object TbidOrName, object Position, object MenuBar, object Temporary, object TbtrProtection) { return CommandBar.Create(((Microsoft.Office.Core._CommandBars)m_obj).AddEx(TbidOrName, Position, MenuBar, Temporary, TbtrProtection)); }
        public object Application { get { return m_obj.Application; } }
        public int Count { get { return m_obj.Count; } }
        public int Creator { get { return m_obj.Creator; } }
        public bool DisableAskAQuestionDropdown { get { return m_obj.DisableAskAQuestionDropdown; } set { m_obj.DisableAskAQuestionDropdown = value; } }
        public bool DisableCustomize { get { return m_obj.DisableCustomize; } set { m_obj.DisableCustomize = value; } }
        public bool DisplayFonts { get { return m_obj.DisplayFonts; } set { m_obj.DisplayFonts = value; } }
        public bool DisplayKeysInTooltips { get { return m_obj.DisplayKeysInTooltips; } set { m_obj.DisplayKeysInTooltips = value; } }
        public bool DisplayTooltips { get { return m_obj.DisplayTooltips; } set { m_obj.DisplayTooltips = value; } }
        /// <summary>
        /// The search criteria go to the COM FindControl as given. The matching control is wrapped,
        /// and a null result stays null.
        /// </summary>
        public Office.Framework.Core.CommandBarControl FindControl(object Type, object Id, object Tag, object Visible) { return CommandBarControl.Create(((Microsoft.Office.Core._CommandBars)m_obj).FindControl(Type, Id, Tag, Visible)); }
        public Office.Framework.Core.CommandBarControls FindControls(object Type, object Id, object Tag, object Visible) { return CommandBarControls.Create(((Microsoft.Office.Core._CommandBars)m_obj).FindControls(Type, Id, Tag, Visible)); }
        /// <summary>
        /// Copies every bar into a new list of wrappers before returning that list's enumerator;
        /// the field is replaced on each call.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Office.Framework.Core.CommandBar>();
            foreach (Microsoft.Office.Core.CommandBar bar in m_obj)
                m_Enumerable.Add(CommandBar.Create(bar));
            return m_Enumerable.GetEnumerator();
        }
        public bool LargeButtons { get { return m_obj.LargeButtons; } set { m_obj.LargeButtons = value; } }
        /// <summary>
        /// Both directions are plain enum casts, so the numeric values must match between the
        /// framework and interop MsoMenuAnimation.
        /// </summary>
        public Office.Framework.Core.MsoMenuAnimation MenuAnimationStyle { get { return (Prirevia.Office.Framework.Core.MsoMenuAnimation)m_obj.MenuAnimationStyle; } set { m_obj.MenuAnimationStyle = (Microsoft.Office.Core.MsoMenuAnimation)value; } }
        public object Parent { get { return m_obj.Parent; } }
        public void ReleaseFocus() { m_obj.ReleaseFocus(); }
        /// <summary>
        /// The name comes back through the out string, and the integer result is whatever the COM
        /// call returns.
        /// </summary>
        public int get_IdsString(int ids, out string pbstrName){ return m_obj.get_IdsString(ids, out pbstrName); }
        public int get_TmcGetName(int tmc, out string pbstrName) { return m_obj.get_TmcGetName(tmc, out pbstrName); }
        // --------------------------------------------------------------------
        // CommandBars Extensions
        // --------------------------------------------------------------------
        public Office.Framework.Core.CommandBar this[object Index] { get { return CommandBar.Create(m_obj[Index]); } }
        [Office.Framework.PrireviaOfficeExtension]
        public bool Contains(string name)
        {
            // Scans the COM bars one by one and compares names with string ==, which is ordinal
            // and case-sensitive. With bars named Standard and Formatting, Contains("standard")
            // returns false. The method returns true at the first match and false when no bar
            // matches, including for an empty collection.
            foreach (Microsoft.Office.Core.CommandBar command in m_obj)
            {
                if (name == command.Name)
                    return true;
            }
            return false;
        }
    }
}
