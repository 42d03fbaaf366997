/*
 * Static registry of live TextStyleLevel wrappers, keyed by their COM objects.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Wrappers;

    public partial class TextStyleLevel
    {
        private static WrapperDictionary<TextStyleLevel> s_Instances = new WrapperDictionary<TextStyleLevel>();
    }
}
