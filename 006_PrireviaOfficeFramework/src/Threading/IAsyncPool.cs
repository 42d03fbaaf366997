using System;
using System.Threading;
using Prirevia.Office.Framework.Threading.Delegates;
using Prirevia.Office.Framework.Threading.Tasks;

namespace Prirevia.Office.Framework.Threading
{
    /// <summary>
    /// A pool of threads dedicated to perform async operations.
    /// </summary>
    public interface IAsyncPool
    {
        /// <summary>
        /// Gets or sets a value indicating whether [run inline].
        /// </summary>
        /// <value>
        /// <c>true</c> if [run inline]; otherwise, <c>false</c>.
        /// </value>
        bool RunInline { get; set; }

        /// <summary>
        /// Determines whether this instance is callback thread.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is callback thread; otherwise, <c>false</c>.
        /// </value>
        bool IsCallbackThread {get;}

        /// <summary>
        /// Process an asynchronous call. call method must honor the cancellation token or cancelation will be delayed.
        /// When this method completes, the callback AsyncResult<> complete method will be executed on the UI thread
        /// If the callback is null, execution will continue on the background thread.
        /// </summary>
        /// <param name="method">     The method. </param>
        /// <param name="complete">   The complete. </param>
        /// <param name="error">      The error. </param>
        /// <param name="cancel"></param>
        /// <returns>                 A Task. </returns>
        IAsyncCall Call(OnInvoke method, OnSuccess complete = null, OnError error = null, CancellationTokenSource cancel = null);

        /// <summary>
        /// This pushes a particular method and arguments for evaluation.  If a callback is provided, run method until callback is invoked.
        /// MSDN's IsCancellationRequested. The jobs on the queue are sorted in priority order; lower numbers have higher priority.
        ///
        /// Only jobs of the same priority in a continuous block are optimized and moved forward. So you can throw a job on the
        /// queue at a higher priority and it will run next even if there are other jobs in the queue.
        ///
        /// 
        /// </summary>
        /// <param name="args">          The arguments to invoke to method. Must not be null. </param>
        /// <param name="method">        Call this to do work. </param>
        /// <param name="complete">      Call this when the method is completed. </param>
        /// <param name="error">         Call this if an exception was thrown while executing the method. </param>
        /// <param name="cancel">        Can be null, if an exception is thrown, that resists all attempts to signal cancelation, terminate. </param>
        /// <returns>                    A Task. </returns>
        IAsyncCall Call<A>( A args, OnInvoke<A> method, OnSuccess complete, OnError<A> error = null, CancellationTokenSource cancel = null);

        /// <summary>
        /// Call Call specifying a return type which is provided as an argument to complete; method will return result.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <param name="method">The method.</param>
        /// <param name="complete">The complete.</param>
        /// <param name="error">The error.</param>
        /// <param name="cancel">The cancel.</param>
        /// <returns></returns>
        IAsyncCall Call<R, A>( A args, OnInvoke<R, A> method, OnSuccess<R> complete, OnError<A> error = null, CancellationTokenSource cancel = null);


        /// <summary>
        /// Call specifying a return type and a state variable.
        /// </summary>
        /// <typeparam name="A">Parameter / Argument Type</typeparam>
        /// <typeparam name="R">Return Type</typeparam>
        /// <typeparam name="T">Tag, wrapped and passing in a tag</typeparam>
        /// <param name="args">The arguments.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="method">The method.</param>
        /// <param name="complete">The complete.</param>
        /// <param name="error">The error.</param>
        /// <param name="cancel">The cancel.</param>
        /// <returns></returns>
        IAsyncCall Call<R, A, T>(A args, T tag, OnInvoke<R, A> method, OnSuccess<R, T> complete, OnError<A, T> error = null, CancellationTokenSource cancel = null);

        /// <summary>
        /// This pushes a particular method for evaluation.  if a callback is provided, run method until callback is invoked. </summary>
        /// <remarks>
        /// This will execute the method until completion unless it throws an exception.
        /// Method execution must find and respect cancellation tokens using : ThrowIfCancelRequested
        /// MSDN's IsCancellationRequested.  The method should never throw an exception unless the server is throwing.
        /// Once the method has completed, if a callback is provided, the UI thread will be directed to call the callback.
        /// If the callback is not null, the return arguments from the delegate are the arguments from the callback.
        /// </remarks>
        /// <param name="method">   Call this to do work. </param>
        /// <param name="complete"> Call this when the method is completed. </param>
        /// <param name="error">    Call this if an exception was thrown while executing the method. </param>
        /// <param name="cancel"></param>
        /// <returns>               A Task. </returns>
        IAsyncCall CallWithRetry( OnInvoke method, RetryTest retry, OnSuccess complete = null, OnError error = null, CancellationTokenSource cancel = null);


        /// <summary>
        /// This pushes a particular method and arguments for evaluation.  If a callback is provided, run method until callback is invoked.
        /// MSDN's IsCancellationRequested. The jobs on the queue are sorted in priority order; lower numbers have higher priority.  </p>
        /// Only jobs of the same priority in a continuous block are optimized and moved forward. So you can throw a job on the
        /// queue at a higher priority and it will run next even if there are other jobs in the queue.</p>
        /// </summary>
        /// <param name="args">          The arguments to invoke to method. Must not be null. </param>
        /// <param name="method">        Call this to do work. </param>
        /// <param name="complete">      Call this when the method is completed. </param>
        /// <param name="error">         Call this if an exception was thrown while executing the method. </param>
        /// <param name="cancel">        Can be null, if an exception is thrown, that resists all attempts to signal cancelation, terminate. </param>
        /// <returns>                    A Task. </returns>
        IAsyncCall CallWithRetry<A>(A args, OnInvoke<A> method, RetryTest retry, OnSuccess complete = null, OnError<A> error = null, CancellationTokenSource cancel = null);

        /// <summary>
        /// Same as the retry call above, but the method returns a result that is passed to
        /// complete; retry decides from the exception whether to run the method again.
        /// </summary>
        IAsyncCall CallWithRetry<R, A>(A args, OnInvoke<R, A> method, RetryTest retry, OnSuccess<R> complete, OnError<A> error = null, CancellationTokenSource cancel = null);
        /// <summary>
        /// Variant with a tag that is handed unchanged to the completion and error handlers, so a
        /// shared handler can tell its calls apart.
        /// </summary>
        IAsyncCall CallWithRetry<R, A, T>(A args, T tag, OnInvoke<R, A> method, RetryTest retry, OnSuccess<R, T> complete, OnError<A,T> error = null, CancellationTokenSource cancel = null);
        /// <summary>
        /// Runs the method and then sets the wait handle, so a waiting thread can block until the
        /// work ends instead of using a UI callback.
        /// </summary>
        IAsyncCall CallAndSignal<A>(A args, OnInvoke<A> method, EventWaitHandle wait, CancellationTokenSource cancel = null);

        // method taking no arguments
        IAsyncCall Call(DoWork method, OnSuccess complete, OnError error= null, CancellationTokenSource cancel = null);

        // method taking single argument
        IAsyncCall Call<A>( A args, DoWork<A> method, OnSuccess complete, OnError<A> error = null, CancellationTokenSource cancel = null);

        /// <summary>
        /// DoWork overloads take no cancellation token, so cancelling only takes effect between
        /// steps the pool itself controls.
        /// </summary>
        IAsyncCall Call<R, A>( A args, DoWork<R, A> method, OnSuccess<R> complete, OnError<A> error = null, CancellationTokenSource cancel = null );

        // work method, with a tag
        IAsyncCall Call<R, A, T>( A args, T tag, DoWork<R, A> method, OnSuccess<R, T> complete, OnError<A ,T> error = null, CancellationTokenSource cancel = null );

        // method without retry
        IAsyncCall Call<A>( A args, DoWork<A> method, OnSuccess complete, OnError error, CancellationTokenSource cancel = null );

        // method without retry
        IAsyncCall Call<R, A>( A args, DoWork<R, A> method, OnSuccess<R> complete, OnError error, CancellationTokenSource cancel = null );

        // method with tag not without retry
        IAsyncCall Call<R, A, T>( A args, DoWork<R, A> method, OnSuccess<R, T> complete, OnError<T> error, T tag, CancellationTokenSource cancel = null );

        // retry methods

        // method no arguments
        IAsyncCall CallWithRetry(DoWork method, OnSuccess complete, OnError error, RetryTest retry, CancellationTokenSource cancel = null);

        // method with argument
        IAsyncCall CallWithRetry<A>(A args, DoWork<A> method, RetryTest retry, OnSuccess complete, OnError<A> error = null, CancellationTokenSource cancel = null);
        /// <summary>
        /// The retry test comes before the handlers here; the overloads below accept the same
        /// arguments with the retry test after the error handler.
        /// </summary>
        IAsyncCall CallWithRetry<R, A>(A args, DoWork<R, A> method, RetryTest retry, OnSuccess<R> complete, OnError<A> error = null, CancellationTokenSource cancel = null);
        /// <summary>
        /// The tag is passed to both the success and error handlers.
        /// </summary>
        IAsyncCall CallWithRetry<R, A, T>(A args, T tag, DoWork<R, A> method, RetryTest retry, OnSuccess<R, T> complete, OnError<A,T> error = null, CancellationTokenSource cancel = null);

        // method with arguments, retry test after the error handler
        IAsyncCall CallWithRetry<A>(A args, DoWork<A> method, OnSuccess complete, OnError error, RetryTest retry, CancellationTokenSource cancel = null);
        /// <summary>
        /// This overload takes a plain OnError, so the error handler does not receive the
        /// arguments.
        /// </summary>
        IAsyncCall CallWithRetry<R, A>(A args, DoWork<R, A> method, OnSuccess<R> complete, OnError error, RetryTest retry, CancellationTokenSource cancel = null);
        /// <summary>
        /// The tag comes near the end of the parameter list here, unlike the overload above where
        /// it directly follows args.
        /// </summary>
        IAsyncCall CallWithRetry<R, A, T>(A args, DoWork<R, A> method, OnSuccess<R, T> complete, OnError<T> error, RetryTest retry, T tag, CancellationTokenSource cancel = null);
        // method signallng end of operation.
        IAsyncCall CallAndSignal<A>(A args, DoWork<A> method, EventWaitHandle wait, CancellationTokenSource cancel = null);

        /// <summary>
        /// This calls on the callback thread; if already on the callback thread it simply invokes the callback.
        /// </summary>
        /// <param name="action">     The action. </param>

        void Callback(Action action);

        /// <summary>
        /// Callbacks the specified action.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action">The action.</param>
        /// <param name="arg">The argument.</param>
        void Callback<T>(Action<T> action, T arg);
    }

    /// <summary>
    /// This is response state filled out when a request is complete.
    /// </summary>
    public enum ResponseStateEnum {None=0, Success, Failure, Canceled};

    /// <summary>
    /// This is an async method that can be processed by a pool of asynchronous processing threads.
    /// </summary>
    /// <param name="r">The background / single threaded method.</param>
    /// <returns>Returns the same response object completed and with an response status </returns>
    public delegate RequestInfo DoWorkMethod(RequestInfo r);

    /// <summary>
    /// After a work / invoke method completes, if it needs to callback to a method on the UI thread.
    /// The parameters are the same as the DoWorkMethod, since this is called to complete execution of a thread.
    /// IF the callback is to a class/form/or control instance, then any method identified by RequestInfo.Host when REquestInfo has completed.
    /// </summary>
    /// <param name="r"></param>
    /// <returns></returns>
    public delegate void CompleteCallback(RequestInfo r);

    /// <summary>
    /// Allows a call to set host up pre-call values to subsequently pass along.
    /// </summary>
    /// <param name="r"></param>
    /// <returns></returns>
    public delegate void BeforeDoWorkMethod(RequestInfo r);
}
