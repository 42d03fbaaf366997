/*
 * Declares the members an add-in entry exposes: its owning Addins collection, connection flag,
 * identifiers, attached object and VBE.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for AddIn interface
    /// </summary>
    public interface AddIn
    {

        Addins Collection { get; }

        bool Connect { get; set; }

        string Description { get; set; }

        string Guid { get; }

        object Object { get; set; }

        string ProgId { get; }

        VBE VBE { get; }
    }
}
