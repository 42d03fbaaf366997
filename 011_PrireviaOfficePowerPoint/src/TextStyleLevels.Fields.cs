/*
 * Shared registry of live TextStyleLevels wrappers, plus the list each GetEnumerator call
 * rebuilds.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Prirevia.Office.Wrappers;

    public partial class TextStyleLevels
    {
        private static WrapperDictionary<TextStyleLevels> s_Instances = new WrapperDictionary<TextStyleLevels>();
        private List<TextStyleLevel> m_Enumerable;
    }
}
