/*
 * Declares a dual COM interface for path-based requests: Get and Post return an IElement result,
 * while Put and Delete return nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.API
{
    [ComVisible(true)]
    [Guid("EDD79326-2BB7-49E6-A5A2-4761863C5B42")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConnection
    {
        IElement Get(string path);
        IElement Post(string path, string data);
        void Put(string path, string data);
        void Delete(string path);
    }
}
