/*
 * Exposes a single event, Open, that carries OpenDataSourceEventArgs.
 */
using System;

namespace Prirevia.Office.Framework.DataSource
{
    public interface IDataSourceSelection
    {
        event EventHandler<OpenDataSourceEventArgs> Open;
    }
}
