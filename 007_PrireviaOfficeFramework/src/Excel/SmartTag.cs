/*
 * Declares the contract for one smart tag attached to a Range. It exposes the tag's name, XML,
 * download URL, custom properties and its SmartTagActions collection. Delete is its one action,
 * and all of its properties are read-only.
 */
using System;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SmartTag
    {
        string _Default { get; }

        Application Application { get; }

        XlCreator Creator { get; }

        void Delete();

        string DownloadURL { get; }

        bool Equals(object x);

        int GetHashCode();

        string Name { get; }

        CustomProperties Properties { get; }

        Range Range { get; }

        SmartTagActions SmartTagActions { get; }

        object UnderlyingCOMObject { get; }

        string XML { get; }
    }
}
