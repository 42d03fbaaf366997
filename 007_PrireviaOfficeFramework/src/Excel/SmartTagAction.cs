/*
 * Declares the contract for one action of a smart tag, read from SmartTagActions. Execute runs it.
 * Type reports its kind as an XlSmartTagControlType. CheckboxState, ListSelection,
 * RadioGroupSelection, TextboxText and ExpandHelp are read-write. Name, PresentInPane and
 * ActiveXControl are read-only.
 */
using System;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SmartTagAction
    {
        string _Default { get; }

        object ActiveXControl { get; }

        Application Application { get; }

        bool CheckboxState { get; set; }

        XlCreator Creator { get; }

        bool Equals(object x);

        void Execute();

        bool ExpandHelp { get; set; }

        int GetHashCode();

        int ListSelection { get; set; }

        string Name { get; }

        bool PresentInPane { get; }

        int RadioGroupSelection { get; set; }

        string TextboxText { get; set; }

        XlSmartTagControlType Type { get; }

        object UnderlyingCOMObject { get; }
    }
}
