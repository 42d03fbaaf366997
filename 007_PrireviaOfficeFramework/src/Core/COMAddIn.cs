/*
 * Declares a COM add-in wrapper with the same Connect, Description, Guid, Object and ProgId
 * members as AddIn, but tied to an Application and Parent instead of a VBE and collection.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for COMAddIn interface
    /// </summary>
    public interface COMAddIn
    {

        object Application { get; }

        bool Connect { get; set; }

        int Creator { get; }

        string Description { get; set; }

        bool Equals(object x);

        int GetHashCode();

        string Guid { get; }

        object Object { get; set; }

        object Parent { get; }

        string ProgId { get; }

        object UnderlyingCOMObject { get; }
    }
}
