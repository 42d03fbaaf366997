/*
 * Static registry of live TextStyle wrappers, keyed by their COM objects.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Wrappers;

    public partial class TextStyle
    {
        private static WrapperDictionary<TextStyle> s_Instances = new WrapperDictionary<TextStyle>();
    }
}
