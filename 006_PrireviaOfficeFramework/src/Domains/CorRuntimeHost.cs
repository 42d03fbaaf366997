using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.Domains
{
    public static partial class DomainEnumerator
    {
        /// <summary>
        /// The runtime's COM host class (CLSID_CorRuntimeHost), queried for ICorRuntimeHost.
        /// </summary>
        [ComImport, Guid("CB2F6723-AB3A-11D2-9C40-00C04FA30A3E")]
        class CorRuntimeHost
        {
        }
    }
}
