/*
 * Shared registry of live TextStyles wrappers, plus the snapshot list filled by GetEnumerator.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Prirevia.Office.Wrappers;

    public partial class TextStyles
    {
        private static WrapperDictionary<TextStyles> s_Instances = new WrapperDictionary<TextStyles>();
        private List<TextStyle> m_Enumerable;
    }
}
