/*
 * Adapts simpler delegates to the shapes the threading code expects: typed actions become object
 * actions, token-less work becomes OnInvoke handlers, and narrower error handlers become OnError
 * variants with extra parameters.
 */
using System;
using System.Threading;

namespace Prirevia.Office.Framework.Threading.Delegates
{
    public static class CastDelegate
    {
        /// <summary>
        /// The returned action casts its argument to T and runs the action, and it swallows both a
        /// failed cast and any exception thrown inside, so the caller sees neither.
        /// </summary>
        public static Action<object> Wrap<T>(Action<T> action)
        {
            return new Action<object>((object arg) =>
            {
                try
                {
                    action((T)arg);
                }
                catch (Exception)
                {
                }
            });
        }

        public static OnInvoke<ReturnType, ParameterType> LightInvoke<ReturnType, ParameterType>(DoWork<ReturnType, ParameterType> action)
        {
            // The token is accepted but ignored, so the wrapped work cannot observe cancellation.
            return new OnInvoke<ReturnType, ParameterType>((ParameterType args, CancellationToken token) =>
                {
                    return action(args);
                });
        }

        public static OnInvoke<ParameterType> LightInvoke<ParameterType>(DoWork<ParameterType> action)
        {
            return new OnInvoke<ParameterType>((ParameterType args, CancellationToken token) =>
                {
                    action(args);
                });
        }

        public static OnInvoke LightInvoke(DoWork action)
        {
            return new OnInvoke((CancellationToken token) =>
            {
                action();
            });
        }

        /// <summary>
        /// The extra argument is dropped, and a null action gives a handler that does nothing.
        /// </summary>
        public static OnError<A> LightError<A>(OnError action)
        {
            return new OnError<A>((Exception ex, A arg) =>
                {
                    if (action != null)
                        action(ex);
                });
        }

        public static OnError<A, T> LightError<A, T>(OnError<T> action)
        {
            return new OnError<A, T>((Exception ex, A arg, T tag) =>
            {
                if (action != null)
                    action(ex, tag);
            });
        }
    }
}
