/*
 * Flags that select which kinds of portal item a dialog lists; values combine bitwise.
 */
using System;
namespace Prirevia.Office.Framework.Forms.Publish
{
    [Flags]
    public enum DialogFilterType
    {
        None = 0x0,
        Folder = 0x1,
        Package = 0x2,
        Document = 0x4,
        Analysis = 0x8,
        Report = 0x10,
        PublicFolders = 0x20,
        /// <summary>
        /// 0x21 holds both the Folder and PublicFolders bits, so a PublicFolders flag test is also
        /// true here.
        /// </summary>
        MyFolders = 0x21,
        /// <summary>
        /// Lists packages as publish (save) targets.
        /// </summary>
        PackageOperation = 0x40
    }
}
