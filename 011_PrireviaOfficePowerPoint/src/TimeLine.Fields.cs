/*
 * Static registry of live TimeLine wrappers, keyed by their COM objects.
 */
namespace Prirevia.Office.PowerPoint
{
    using Prirevia.Office.Wrappers;

    public partial class TimeLine
    {
        private static WrapperDictionary<TimeLine> s_Instances = new WrapperDictionary<TimeLine>();
    }
}
