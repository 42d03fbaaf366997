/*
 * Wraps COM calls so that a VBA_E_IGNORE failure is retried after a short pause instead of
 * surfacing at once. Run and Return share the static Count of 5 attempts and Interval of 50 ms set
 * by the static constructor. The _US variants run the same loops inside a USCultureSwitcher scope.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Retries COM calls that fail because the host application is busy
    /// </summary>
    public static class ComRetry
    {
        public const int TYPE_E_INVDATAREAD = -2147319784;
        public const int VBA_E_IGNORE = -2146777998;

        private static int Count { get; set; }
        private static int Interval { get; set; }

        static ComRetry()
        {
            Count = 5;
            Interval = 50;
        }

        public static void Run(Action action)
        {
            int retries = Count;
            while (0 < retries)
            {
                try
                {
                    action();
                }
                catch (COMException ex)
                {
                    // With Count at 5, a call that keeps failing with VBA_E_IGNORE is tried five
                    // times, with a 50 ms sleep after each failure, about 250 ms in all. The loop
                    // then exits and "Excel Busy" is thrown.
                    if (ex.ErrorCode == VBA_E_IGNORE && 0 <= retries--)
                    {
                        Thread.Sleep(Interval);
                        continue;
                    }
                    // Any other COMException is rethrown at once, and only TYPE_E_INVDATAREAD is
                    // logged first. Exceptions that are not COMException are not caught and
                    // propagate unchanged.
                    if (ex.ErrorCode == TYPE_E_INVDATAREAD)
                        Log.LogException(ex);
                    throw;
                }
                // This leaves after the first attempt that succeeds. If all attempts hit
                // VBA_E_IGNORE, Run throws as Return does.
                return;
            }
            throw new Exception("Excel Busy");
        }

        public static T Return<T>(Func<T> func)
        {
            int retries = Count;
            while (0 < retries)
            {
                try
                {
                    return func();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == VBA_E_IGNORE && 0 <= retries--)
                    {
                        Thread.Sleep(Interval);
                        continue;
                    }
                    if (ex.ErrorCode == TYPE_E_INVDATAREAD)
                        Log.LogException(ex);
                    throw;
                }
            }
            throw new Exception("Excel Busy");
        }

        public static void Run_US(Action action)
        {
            // The switcher is disposed after Run returns or throws, including when the final
            // "Excel Busy" exception is thrown.
            using (new USCultureSwitcher())
            {
                Run(action);
            }
        }

        public static T Return_US<T>(Func<T> func)
        {
            using (new USCultureSwitcher())
            {
                return Return<T>(func);
            }
        }
    }
}
