/*
 * Static registry of live TextRange wrappers, keyed by their COM objects.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Wrappers;

    public partial class TextRange
    {
        private static WrapperDictionary<TextRange> s_Instances = new WrapperDictionary<TextRange>();
    }
}
