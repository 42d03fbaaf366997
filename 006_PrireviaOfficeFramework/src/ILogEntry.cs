/*
 * Disposable log entry that records named values and exceptions and marks exit; Throws and Return
 * hand back the exception or value passed to them.
 */
using System;

using Prirevia.Office.Framework.Threading;

namespace Prirevia.Office.Framework
{
    #region ILogEntry
    public interface ILogEntry : IDisposable
    {
        void LogValue(string name, object value);
        void LogException(Exception x);
        void Exit();
        Exception Throws(Exception x);
        T Return<T>(T returnValue);
    }
    #endregion
}
