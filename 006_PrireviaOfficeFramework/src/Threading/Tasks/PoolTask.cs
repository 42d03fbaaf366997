/*
 * Provides four PoolTask variants of AsyncTask, differing in whether they carry an argument, a
 * return value and a tag. Each variant stores its delegates and argument in fields and overrides
 * Invoke, Success and Error. Invoke passes the stored argument and the base Token to the work
 * delegate and keeps any result. Success hands that result, with the tag, to the success delegate.
 * Error hands the exception, with the argument and tag, to the error delegate. A null success or
 * error delegate is skipped, so these callbacks are optional.
 */
using System;
using System.Threading;
using Prirevia.Office.Framework.Threading.Delegates;

namespace Prirevia.Office.Framework.Threading.Tasks
{
  /// <summary>
  /// Defines the operation to invoke and the opration upon successful completion
  /// </summary>
  class PoolTask<ReturnType, ParameterType, TagType> : AsyncTask
  {
    private OnInvoke<ReturnType, ParameterType> doWork;
    private OnSuccess<ReturnType, TagType> onComplete;
    private OnError<ParameterType, TagType> onError;
    private ParameterType inArgument;
    /// <summary>
    /// Set by Invoke and read by Success; until an Invoke has returned it holds the default value
    /// of ReturnType.
    /// </summary>
    private ReturnType returnValue;
    /// <summary>
    /// Passed unchanged to both the success and the error delegate; the task reads it nowhere else.
    /// </summary>
    private TagType tag;

    public PoolTask(
      CancellationTokenSource cancellation,
      ParameterType args,
      Prirevia.Office.Framework.Threading.Delegates.OnInvoke<ReturnType, ParameterType> method,
      Prirevia.Office.Framework.Threading.Delegates.OnSuccess<ReturnType, TagType> complete,
      Prirevia.Office.Framework.Threading.Delegates.OnError<ParameterType, TagType> error,
      TagType t,
      RetryTest retry = null)
      : base(cancellation, retry)
    {
      inArgument = args;
      doWork = method;
      onComplete = complete;
      onError = error;
      tag = t;
    }


    protected override void Invoke()
    {
      // The result replaces returnValue only when doWork returns; if it throws, the field keeps
      // its previous value.
      returnValue = doWork(inArgument, Token);
    }

    protected override void Success()
    {
      if (onComplete != null)
      {
        onComplete(returnValue, tag);
      }
    }

    protected override void Error(Exception ex)
    {
      if (onError != null)
      {
        // The error delegate receives the original argument rather than a result, for example
        // onError(ex, args, tag) for an input args.
        onError(ex, inArgument, tag);
      }
    }
  }
  /// <summary>
  /// Defines the operation to invoke and the opration upon successful completion
  /// </summary>
  class PoolTask<ReturnType, ParameterType> : AsyncTask
  {
    private OnInvoke<ReturnType, ParameterType> doWork;
    private OnSuccess<ReturnType> onComplete;
    private OnError<ParameterType> onError;
    private ParameterType inArgument;
    private ReturnType returnValue;

    public PoolTask(
      CancellationTokenSource cancellation,
      ParameterType args,
      Prirevia.Office.Framework.Threading.Delegates.OnInvoke<ReturnType, ParameterType> method,
      Prirevia.Office.Framework.Threading.Delegates.OnSuccess<ReturnType> complete,
      Prirevia.Office.Framework.Threading.Delegates.OnError<ParameterType> error,
     RetryTest retry = null)
      : base(cancellation, retry)
    {
      inArgument = args;
      doWork = method;
      onComplete = complete;
      onError = error;
    }

    protected override void Invoke()
    {
      // Same flow as the tagged variant: the result stored here is what Success later passes to
      // onComplete.
      returnValue = doWork(inArgument, Token);
    }

    protected override void Success()
    {
      if (onComplete != null)
      {
        onComplete(returnValue);
      }
    }

    protected override void Error(Exception ex)
    {
      if (onError != null)
      {
        onError(ex, inArgument);
      }
    }
  }
  /// <summary>
  /// Defines the operation to invoke and the opration upon successful completion
  /// </summary>
  class PoolTask<ParameterType> : AsyncTask
  {
    private OnInvoke<ParameterType> doWork;
    private OnSuccess onComplete;
    private OnError<ParameterType> onError;
    private ParameterType inArgument;

    public PoolTask(
      CancellationTokenSource cancellation,
      ParameterType args,
      OnInvoke<ParameterType> method,
      OnSuccess complete,
      OnError<ParameterType> error,
      RetryTest retry = null)
      : base(cancellation, retry)
    {
      inArgument = args;
      doWork = method;
      onComplete = complete;
      onError = error;
    }

    /// <summary>
    /// Used by CallAndSignal: onComplete and onError stay null, so Success and Error have no
    /// effect, and the wait handle is given to the base class instead of a RetryTest.
    /// </summary>
    public PoolTask(
      CancellationTokenSource cancellation,
      ParameterType args,
      OnInvoke<ParameterType> method,
      EventWaitHandle wait)
      : base(cancellation, wait)
    {
      inArgument = args;
      doWork = method;
    }

    protected override void Invoke()
    {
      // This variant keeps no result, so Success calls onComplete with no arguments.
      doWork(inArgument, Token);
    }

    protected override void Success()
    {
      if (onComplete != null)
      {
        onComplete();
      }
    }

    protected override void Error(Exception ex)
    {
      if (onError != null)
      {
        onError(ex, inArgument);
      }
    }
  }
  /// <summary>
  /// Carries no argument, result or tag; the work delegate gets only the token, and the error
  /// delegate gets only the exception.
  /// </summary>
  class PoolTask : AsyncTask
  {
    private OnInvoke doWork;
    private OnSuccess onComplete;
    private OnError onError;

    public PoolTask(
      CancellationTokenSource cancellation,
      OnInvoke method,
      OnSuccess complete,
      OnError error,
      RetryTest retry = null)
      : base(cancellation, retry)
    {
      doWork = method;
      onComplete = complete;
      onError = error;
    }

    protected override void Invoke()
    {
      doWork(Token);
    }

    protected override void Success()
    {
      if (onComplete != null)
      {
        onComplete();
      }
    }

    protected override void Error(Exception ex)
    {
      if (onError != null)
      {
        onError(ex);
      }
    }
  }
}
