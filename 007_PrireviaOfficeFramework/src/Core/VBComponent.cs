/*
 * Declares a component of a VB project: its CodeModule, designer state, name and type. It links
 * back to a VBComponents collection and the VBE, and Activate and Export act on the component.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// VBComponent Interface
    /// </summary>
    public interface VBComponent
    {
        CodeModule CodeModule { get; }
        VBComponents Collection { get; }
        Object Designer { get; }
        string DesignerID { get; }
        bool HasOpenDesigner { get; }
        string Name { get; set; }
        Properties Properties { get; }
        bool Saved { get; }
        vbext_ComponentType Type { get; }
        VBE VBE { get; }

        void Activate();
        Object DesignerWindow();
        void Export(string FileName);
        object UnderlyingCOMObject { get; }
    }
}
