/*
 * Declares one named property with settable Name, Value and MsoDocProperties Type. LinkToContent
 * and LinkSource describe an optional link, and Delete removes the property.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    public interface DocumentProperty
    {
        object Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        string LinkSource { get; set; }
        bool LinkToContent { get; set; }
        string Name { get; set; }
        object Parent { get; }
        MsoDocProperties Type { get; set; }
        object UnderlyingCOMObject { get; }
        object Value { get; set; }
    }
}
