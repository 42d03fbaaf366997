/*
 * Static registry of live Timing wrappers, keyed by their COM objects.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Wrappers;

    public partial class Timing
    {
        private static WrapperDictionary<Timing> s_Instances = new WrapperDictionary<Timing>();
    }
}
