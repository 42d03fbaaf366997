using System;
using System.Threading;

namespace Prirevia.Office.Framework.Threading.Delegates
{
    // work methods
    public delegate void DoWork();
    /// <summary>
    /// Work method that takes one argument and returns nothing.
    /// </summary>
    public delegate void DoWork<ParameterType>(ParameterType args);
    /// <summary>
    /// Work method that takes one argument and returns a result, which is passed on to
    /// OnSuccess&lt;ReturnType&gt;.
    /// </summary>
    public delegate ReturnType DoWork<ReturnType, ParameterType>(ParameterType args);

    // error handlers
    public delegate void OnError(Exception error);
    /// <summary>
    /// Error handler that also receives the arguments the failed call was given.
    /// </summary>
    public delegate void OnError<ParameterType>(Exception error, ParameterType args);
    /// <summary>
    /// Error handler that also receives the arguments and the caller's tag.
    /// </summary>
    public delegate void OnError<ParameterType, TagType>(Exception error, ParameterType args, TagType tag);

    // cancellable work methods
    public delegate void OnInvoke(CancellationToken token);
    /// <summary>
    /// Cancellable work method; it should check the token so that Cancel takes effect.
    /// </summary>
    public delegate void OnInvoke<ParameterType>(ParameterType args, CancellationToken token);
    /// <summary>
    /// Cancellable work method that returns a result.
    /// </summary>
    public delegate ReturnType OnInvoke<ReturnType, ParameterType>(ParameterType args, CancellationToken token);

    // completion handlers
    public delegate void OnSuccess();
    /// <summary>
    /// Completion handler that receives the work method's result.
    /// </summary>
    public delegate void OnSuccess<ReturnType>(ReturnType result);
    /// <summary>
    /// Completion handler that receives the result and the tag supplied with the call.
    /// </summary>
    public delegate void OnSuccess<ReturnType, TagType>(ReturnType result, TagType tag);

    /// <summary>
    /// Returns true if the failed call should be tried again.
    /// </summary>
    /// <param name="error">The error.</param>
    /// <returns></returns>
    public delegate bool RetryTest(Exception error);
}
