/*
 * Static registry of live ThreeDFormat wrappers, keyed by their COM objects.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Wrappers;

    public partial class ThreeDFormat
    {
        private static WrapperDictionary<ThreeDFormat> s_Instances = new WrapperDictionary<ThreeDFormat>();
    }
}
