/*
 * Runs work delegates on a worker scheduler and their success or failure callbacks on a callback
 * scheduler bound to the synchronization context of the thread that called SetCallback. Each
 * public Call or CallWithRetry overload wraps its delegates in a PoolTask and passes it to the
 * protected Call. That method either runs the task on the caller's thread (RunInline) or queues
 * the private Run dispatcher on Workers. Run performs one work step and, if the task's NextStep
 * asks for a callback, starts Complete on Callbacks. Complete runs the callback and then, by
 * NextStep, queues another Run, queues itself again through SingleDialog, or stops, so the same
 * IAsyncTask passes back and forth between the two dispatchers.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Prirevia.Office.Framework.Threading.Delegates;
using Prirevia.Office.Framework.Threading.Tasks;

namespace Prirevia.Office.Framework.Threading
{
  public class AsyncPool : IAsyncPool
  {
    /// <summary>
    /// The shared Pool instance is built with inline set to true, so calls through it run on the
    /// calling thread rather than on Workers. Its callback context is captured on whichever thread
    /// first initializes the class.
    /// </summary>
    private static AsyncPool defaultPool = new AsyncPool(true);
    /// <summary>
    /// Reflection handles for the logged dispatchers are looked up on first use and then reused by
    /// every instance, so Log.LogEntry gets a MethodBase without repeating GetCurrentMethod.
    /// </summary>
    private static MethodBase Method_SetCallback = null;
    private static MethodBase Method_Run = null;
    private static MethodBase Method_Complete = null;

    public static AsyncPool Pool
    {
      get
      {
        return defaultPool;
      }
    }

    /// <summary>
    /// Workers runs the Run dispatcher; Callbacks runs Complete and the public Callback helpers.
    /// Both are set only by the constructors and SetCallback.
    /// </summary>
    protected TaskScheduler Workers { get; private set; }
    protected TaskScheduler Callbacks { get; private set; }
    /// <summary>
    /// Managed id of the thread that last ran SetCallback without an exception; IsCallbackThread
    /// compares the current thread against it.
    /// </summary>
    private int CallBackThreadId;

    /// <summary>
    /// Initializes a new instance of the <see cref="AsyncPool"/> class.
    /// </summary>
    /// <param name="inline">
    /// If set to false , this will use the TaskScheduler.Default.  
    /// If true, all calls will be executed inline.
    /// </param>
    public AsyncPool(bool inline = false)
    {
      RunInline = inline;
      Workers = TaskScheduler.Default;
      // SetCallback must run here, on the constructing thread, because it captures that thread's
      // synchronization context.
      SetCallback();
    }

    /// <summary>
    /// Copies the schedulers, callback thread id and inline flag from an existing pool without
    /// calling SetCallback, so the copy delivers callbacks to the same thread as the source even
    /// when it is created on another thread.
    /// </summary>
    public AsyncPool(AsyncPool source)
    {
      Workers = source.Workers;
      Callbacks = source.Callbacks;
      CallBackThreadId = source.CallBackThreadId;
      RunInline = source.RunInline;
    }

    public bool IsCallbackThread
    {
      get
      {
        return Thread.CurrentThread.ManagedThreadId == CallBackThreadId;
      }
    }

    /// <summary>
    /// Read at dispatch time, not at construction, so changing it affects every later Call and the
    /// next Run-to-Complete handoff.
    /// </summary>
    public bool RunInline { get; set; }

    /// <summary>
    /// Defines the current thread as the callback thread.
    /// </summary>
    [LogMethod]
    public void SetCallback()
    {
      Method_SetCallback = Method_SetCallback ?? MethodBase.GetCurrentMethod();
      ILogEntry entry = Log.LogEntry(this, Method_SetCallback);
      // If the thread has no synchronization context, FromCurrentSynchronizationContext throws;
      // the exception is only logged, so Callbacks stays null and CallBackThreadId keeps its old
      // value.
      try
      {
        // Callbacks is assigned only while it is still null, so a second call keeps the first
        // scheduler but moves CallBackThreadId to the new thread.
        Callbacks = Callbacks ?? TaskScheduler.FromCurrentSynchronizationContext();
        CallBackThreadId = Thread.CurrentThread.ManagedThreadId;
        entry.LogValue("CallBackThreadId", CallBackThreadId);
      }
      catch (Exception ex)
      {
        entry.LogException(ex);
      }
      finally
      {
        entry.Exit();
      }
    }

    /// <summary>
    /// Subclass hooks: ThreadActive(true) and ThreadActive(false) bracket each work or callback
    /// body run by the dispatchers. StepComplete follows each non-cancelled work step and any
    /// Complete that ends with no next step. The inline path in Call invokes neither hook.
    /// </summary>
    protected virtual void ThreadActive(bool isActive) { }
    protected virtual void StepComplete(IAsyncTask task) { }

    #region Private dispatchers

    /// <summary>
    /// Invokes a step callback (or none)
    /// </summary>
    /// <remarks>
    /// Task runs in a thread from the work or callback pool. Therefore we can call freely, but cannot update UI.
    /// </remarks>
    [LogMethod]
    private void Run(IAsyncTask async)
    {
      Method_Run = Method_Run ?? MethodBase.GetCurrentMethod();
      ILogEntry entry = Log.LogEntry(this, Method_Run, async);
      try
      {
        entry.LogValue("Scheduler", TaskScheduler.Current.Id);
        entry.LogValue("Cancelled", async.Cancelation.IsCancellationRequested);

        // A cancelled task skips its work step and both hooks, but NextStep is still read below,
        // so whether Complete is scheduled depends on the task's own state.
        if (!async.Cancelation.IsCancellationRequested)
        {
          ThreadActive(true);
          try
          {
            async.Run();
          }
          catch (Exception ex)
          {
            entry.LogException(ex);
            // Do not allow exceptions in the calling task or it will not correctly set the Task.NextSequence
          }
          // ThreadActive(false) and StepComplete also run after a work step that threw, because
          // the exception was caught above.
          ThreadActive(false);
          StepComplete(async);
        }

        // If next step is a callback - then run it
        if (async.NextStep == TaskStageEnum.Callback)
        {
          // We do not check cancellation for complete
          Task callTask = async.CreateTask(Complete);
          // Inline pools run Complete on this worker thread and wait for it. Otherwise Complete is
          // queued on Callbacks, so success and error delegates run on the callback thread.
          if (RunInline)
          {
            callTask.RunSynchronously();
          }
          else
          {
            callTask.Start(Callbacks);
          }
        }
      }
      finally
      {
        entry.Exit();
      }
    }

    /// <summary>
    /// Invokes the sucess or failure callback
    /// </summary>
    /// <remarks>
    /// Task runs in callback thread. Can update UI. This is why we must wait for success/fail before executing further steps.
    /// </remarks>
    private void Complete(IAsyncTask async)
    {
      Method_Complete = Method_Complete ?? MethodBase.GetCurrentMethod();
      ILogEntry entry = Log.LogEntry(this, Method_Complete, async);
      try
      {
        entry.LogValue("Scheduler", TaskScheduler.Current.Id);
        entry.LogValue("Cancelled", async.Cancelation.IsCancellationRequested);

        // We allow cancellation before complete but never after
        // This allows any agent(s) to cancel the work process they requested
        //   Workers check for cancel before work begins
        //   Callbacks check for cancel before success callback
        // This allows for graceful cancel of multiple processes by cooperating agent(s)
        if (async.Cancelation.IsCancellationRequested)
        {
          return;
        }

        // The early return for cancellation comes before this call, so ThreadActive(true) and
        // ThreadActive(false) stay paired.
        ThreadActive(true);
        try
        {
          // async.Complete() runs this stage's callback, and the NextStep it leaves behind selects
          // what follows.
          async.Complete();
          switch (async.NextStep)
          {
            case TaskStageEnum.Invoke:
              // A further work step always goes straight to Workers, even when RunInline is set,
              // and bypasses the overridable Queue.
              async.CreateTask(Run).Start(Workers);
              break;

            case TaskStageEnum.Callback:
              // If we schedule this in the invoker task/antecedent task then it will execute BEFORE the parents continuation
              // https://stackoverflow.com/questions/11151905/starting-task-inside-of-a-continuation-task
              // We can delay execution and avoid polling for complete by simply reapplying another continuation through the proper scheduler         
              // This version is very thread safe
              SingleDialog.Instance.Queue<IAsyncTask>(Recomplete, async);
              break;

            case TaskStageEnum.None:
              StepComplete(async);
              break;
          }
        }
        catch (Exception ex)
        {
          // Exceptions from the callback or from scheduling the next step are logged and not
          // rethrown, so ThreadActive(false) below still runs.
          entry.LogException(ex);
        }
        ThreadActive(false);
      }
      finally
      {
        entry.Exit();
      }
    }

    /// <summary>
    /// Called later from the SingleDialog queue; starts Complete again on Callbacks for the task
    /// that asked for another callback step.
    /// </summary>
    private void Recomplete(IAsyncTask item)
    {
      item.CreateTask(Complete).Start(Callbacks);
    }
    #endregion

    /// <summary>
    /// The inline path runs the work and at most one Complete directly on the caller's thread, with
    /// no cancellation check, logging, hooks or further NextStep handling. The returned object is
    /// the task itself, which callers such as ThreadPool later use to Cancel.
    /// </summary>
    protected virtual IAsyncCall Call(IAsyncTask item)
    {
      if (RunInline)
      {
        item.Run();

        if (item.NextStep == TaskStageEnum.Callback)
        {
          item.Complete();
        }
      }
      else
      {
        Queue(item.CreateTask(Run));
      }

      return item;
    }

    protected virtual void Queue(Task task)
    {
      // Every non-inline first step passes through here, so a subclass can override this to route
      // first steps elsewhere; steps started by Complete do not come here.
      task.Start(Workers);
    }

    #region User Callback interfaces
    /// <summary>
    /// Either invokes the delegate in the callback pool
    /// </summary>
    public void Callback(Action action)
    {
      Task task = new Task(action);
      // RunSynchronously makes the caller wait until the action has run through Callbacks.
      task.RunSynchronously(Callbacks);
    }

    public void Callback<T>(Action<T> action, T arg)
    {
      // CastDelegate.Wrap adapts the typed action to the object-state form the Task constructor
      // accepts, and arg is passed in as the task state.
      Task task = new Task(CastDelegate.Wrap(action), arg);
      task.RunSynchronously(Callbacks);
    }

    /// <summary>
    /// Overloads taking DoWork delegates pass them through CastDelegate.LightInvoke to get the
    /// OnInvoke form PoolTask stores; overloads taking OnInvoke pass it unchanged.
    /// </summary>
    public IAsyncCall Call<R, A>(
      A args,
      DoWork<R, A> method,
      OnSuccess<R> complete,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        error);
      return Call(item);
    }

    /// <summary>
    /// Takes a plain OnError and adapts it with LightError to the argument-aware form that PoolTask
    /// expects.
    /// </summary>
    public IAsyncCall Call<R, A>(
      A args,
      DoWork<R, A> method,
      OnSuccess<R> complete,
      OnError error,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        CastDelegate.LightError<A>(error));
      return Call(item);
    }

    /// <summary>
    /// Here the tag is the second parameter. The next overload, which pairs a tag-only
    /// OnError&lt;T&gt; with it, takes the tag after error instead.
    /// </summary>
    public IAsyncCall Call<R, A, T>(
      A args,
      T tag,
      DoWork<R, A> method,
      OnSuccess<R, T> complete,
      OnError<A, T> error,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A, T>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        error,
        tag);
      return Call(item);
    }

    public IAsyncCall Call<R, A, T>(
      A args,
      DoWork<R, A> method,
      OnSuccess<R, T> complete,
      OnError<T> error,
      T tag,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A, T>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        CastDelegate.LightError<A, T>(error),
        tag);
      return Call(item);
    }

    public IAsyncCall Call<A>(
      A args,
      DoWork<A> method,
      OnSuccess complete = null,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        error);
      return Call(item);
    }

    public IAsyncCall Call<A>(
      A args,
      DoWork<A> method,
      OnSuccess complete,
      OnError error,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        CastDelegate.LightError<A>(error));
      return Call(item);
    }

    /// <summary>
    /// CallWithRetry passes the RetryTest to the PoolTask constructor, which hands it to the
    /// AsyncTask base; the dispatchers never read it and only follow NextStep.
    /// </summary>
    public IAsyncCall CallWithRetry<A>(
      A args,
      DoWork<A> method,
      RetryTest retry,
      OnSuccess complete = null,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        error,
        retry);
      return Call(item);
    }

    public IAsyncCall CallWithRetry<A>(
      A args,
      DoWork<A> method,
      OnSuccess complete,
      OnError error,
      RetryTest retry,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        CastDelegate.LightError<A>(error),
        retry);
      return Call(item);
    }

    /// <summary>
    /// Overloads without an argument build the non-generic PoolTask, so the work delegate receives
    /// only the cancellation token.
    /// </summary>
    public IAsyncCall Call(
      DoWork method,
      OnSuccess complete = null,
      OnError error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask(
        cancellation,
        CastDelegate.LightInvoke(method),
        complete,
        error);
      return Call(item);
    }

    public IAsyncCall CallWithRetry(
      DoWork method,
      OnSuccess complete,
      OnError error,
      RetryTest retry,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask(
        cancellation,
        CastDelegate.LightInvoke(method),
        complete,
        error,
        retry);
      return Call(item);
    }


    public IAsyncCall CallWithRetry<R, A>(
      A args,
      DoWork<R, A> method,
      RetryTest retry,
      OnSuccess<R> complete = null,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        error,
        retry);
      return Call(item);
    }

    public IAsyncCall CallWithRetry<R, A>(
      A args,
      DoWork<R, A> method,
      OnSuccess<R> complete,
      OnError error,
      RetryTest retry,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        CastDelegate.LightError<A>(error),
        retry);
      return Call(item);
    }

    public IAsyncCall CallWithRetry<R, A, T>(
      A args,
      T tag,
      DoWork<R, A> method,
      RetryTest retry,
      OnSuccess<R, T> complete = null,
      OnError<A, T> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A, T>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        error,
        tag,
        retry);
      return Call(item);
    }

    public IAsyncCall CallWithRetry<R, A, T>(
      A args,
      DoWork<R, A> method,
      OnSuccess<R, T> complete,
      OnError<T> error,
      RetryTest retry,
      T tag,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A, T>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        complete,
        CastDelegate.LightError<A, T>(error),
        tag,
        retry);
      return Call(item);
    }

    /// <summary>
    /// Builds a PoolTask with a wait handle and no success or error delegates, so Success and Error
    /// do nothing for this task; the handle goes to the AsyncTask base.
    /// </summary>
    public IAsyncCall CallAndSignal<A>(
      A args,
      DoWork<A> method,
      EventWaitHandle wait,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        CastDelegate.LightInvoke(method),
        wait);
      return Call(item);
    }

    public IAsyncCall Call<R, A>(
      A args,
      OnInvoke<R, A> method,
      OnSuccess<R> complete,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A>(
        cancellation,
        args,
        method,
        complete,
        error);
      return Call(item);
    }

    public IAsyncCall Call<R, A, T>(
      A args,
      T tag,
      OnInvoke<R, A> method,
      OnSuccess<R, T> complete,
      OnError<A, T> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A, T>(
        cancellation,
        args,
        method,
        complete,
        error,
        tag);
      return Call(item);
    }

    public IAsyncCall Call<A>(
      A args,
      OnInvoke<A> method,
      OnSuccess complete = null,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        method,
        complete,
        error);
      return Call(item);
    }

    public IAsyncCall CallWithRetry<A>(
      A args,
      OnInvoke<A> method,
      RetryTest retry,
      OnSuccess complete = null,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        method,
        complete,
        error,
        retry);
      return Call(item);
    }

    public IAsyncCall Call(
      OnInvoke method,
      OnSuccess complete = null,
      OnError error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask(
        cancellation,
        method,
        complete,
        error);

      return Call(item);
    }

    public IAsyncCall CallWithRetry(
      OnInvoke method,
      RetryTest retry,
      OnSuccess complete = null,
      OnError error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask(
        cancellation,
        method,
        complete,
        error,
        retry);
      return Call(item);
    }

    public IAsyncCall CallWithRetry<R, A>(
      A args,
      OnInvoke<R, A> method,
      RetryTest retry,
      OnSuccess<R> complete,
      OnError<A> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A>(
        cancellation,
        args,
        method,
        complete,
        error,
        retry);
      return Call(item);
    }

    public IAsyncCall CallWithRetry<R, A, T>(
      A args,
      T tag,
      OnInvoke<R, A> method,
      RetryTest retry,
      OnSuccess<R, T> complete,
      OnError<A, T> error = null,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<R, A, T>(
        cancellation,
        args,
        method,
        complete,
        error,
        tag,
        retry);
      return Call(item);
    }

    /// <summary>
    /// Same as the DoWork form above, except the OnInvoke delegate is stored unchanged.
    /// </summary>
    public IAsyncCall CallAndSignal<A>(
      A args,
      OnInvoke<A> method,
      EventWaitHandle wait,
      CancellationTokenSource cancellation = null)
    {
      var item = new PoolTask<A>(
        cancellation,
        args,
        method,
        wait);
      return Call(item);
    }
    #endregion
  }
}
