/*
 * Declares a contract whose SetValue takes an XmlMap, an XPath string and two object options,
 * while Map, Repeating and Value are read-only.
 */
using Prirevia.Office.Framework.Core;
using System.Windows.Forms;
using System.Resources;

namespace Prirevia.Office.Framework.Excel
{
    public interface XPath
    {
        string _Default
        {
            get;
        }

        Application Application
        {
            get;
        }

        void Clear();

        XlCreator Creator
        {
            get;
        }

        bool Equals(object x);
 
        int GetHashCode();
 
        XmlMap Map
        {
            get;
        }

        bool Repeating
        {
            get;
        }

        /// <summary>
        /// The XPath parameter shares the interface's name; inside implementations it refers to the
        /// string argument.
        /// </summary>
        void SetValue(XmlMap Map, string XPath, object SelectionNamespace, object Repeating);
 
        object UnderlyingCOMObject
        {
            get;
        }

        string Value
        {
            get;
        }
    }
}
