/*
 * Declares the top-level command bar collection: lookup by untyped index, Add and AddEx to create
 * bars, FindControl and FindControls to search controls by type, id, tag and visibility,
 * ReleaseFocus, and application-wide display options such as tooltips, large buttons, fonts,
 * adaptive menus and menu animation.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CommandBars interface
    /// </summary>
    public interface CommandBars
    {

        CommandBarControl ActionControl { get; }

        CommandBar ActiveMenuBar { get; }

        bool AdaptiveMenus { get; set; }

        CommandBar Add(object Name, object Position, object MenuBar, object Temporary);

        CommandBar AddEx(object TbidOrName, object Position, object MenuBar, object Temporary, object TbtrProtection);

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool DisableAskAQuestionDropdown { get; set; }

        bool DisableCustomize { get; set; }

        bool DisplayFonts { get; set; }

        bool DisplayKeysInTooltips { get; set; }

        bool DisplayTooltips { get; set; }

        bool Equals(object x);

        CommandBarControl FindControl(object Type, object Id, object Tag, object Visible);

        CommandBarControls FindControls(object Type, object Id, object Tag, object Visible);

        /// <summary>
        /// get_IdsString and get_TmcGetName each return an int and also hand a name back through an
        /// out string, so callers read both the return value and pbstrName.
        /// </summary>
        int get_IdsString(int ids, out string pbstrName);

        int get_TmcGetName(int tmc, out string pbstrName);

        IEnumerator GetEnumerator();

        int GetHashCode();

        bool LargeButtons { get; set; }

        MsoMenuAnimation MenuAnimationStyle { get; set; }

        object Parent { get; }

        void ReleaseFocus();

        CommandBar this[object Index] { get; }

        /// <summary>
        /// Contains is marked PrireviaOfficeExtension and takes a bar name as a string, whereas the
        /// indexer takes object.
        /// </summary>
        [PrireviaOfficeExtension]
        bool Contains(string name);

        object UnderlyingCOMObject { get; }
    }
}
