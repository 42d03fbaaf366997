/*
 * Declares the RefreshData and RestartServers actions plus a settable int ThrottleInterval. Unlike
 * most interfaces here, it has no Application or Creator.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface RTD
    {
        bool Equals(object x);
        int GetHashCode();
        void RefreshData();
        void RestartServers();
        int ThrottleInterval { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
