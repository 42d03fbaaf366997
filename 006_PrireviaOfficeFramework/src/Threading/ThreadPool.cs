using System;
using System.Collections.Generic;
using System.Threading;
using Prirevia.Office.Framework.Threading.Delegates;

namespace Prirevia.Office.Framework.Threading
{
  /// <summary>
  /// Keeps one pending call per RequestInfo, keyed by the instance itself, so the same object
  /// cannot be issued twice until its work has started.
  /// </summary>
  public class ThreadPool
  {
    /// <summary>
    /// Issues the asynchronous request
    /// </summary>
    /// <remarks>
    /// This method runs on the calling (UI) thread
    /// </remarks>
    public void IssueRequest(RequestInfo requestInfo)
    {
      if (requestInfo.BeforeDoWork != null)
      {
        requestInfo.BeforeDoWork(requestInfo);
      }

      // The exception is thrown after the lock is released so the lock is never held while
      // unwinding; BeforeDoWork has already run by then.
      var isRetry = false;
      lock (syncLock)
      {
        if (pendingCalls.ContainsKey(requestInfo))
        {
          isRetry = true;
        }
        else
        {
          requestInfo.State = ResponseStateEnum.None;
          // The call is stored under the lock so doWork, which takes the same lock, always finds
          // the entry unless CancelAll removed it first.
          pendingCalls.Add(requestInfo, pool.Call<RequestInfo, RequestInfo>(requestInfo, doWork, onComplete, onError));
        }
      }

      if (isRetry)
      {
        throw new ArgumentException("Request is currently pending");
      }
    }

    /// <summary>
    /// Marks every pending request Canceled and clears the table; work already started has been
    /// removed from the table and is not touched.
    /// </summary>
    public void CancelAll()
    {
      lock (syncLock)
      {
        foreach (var call in pendingCalls)
        {
          call.Key.State = ResponseStateEnum.Canceled;
          call.Value.Cancel();
        }

        pendingCalls.Clear();
      }
    }

    #region Background thread methods
    private IAsyncPool pool = new AsyncPool();
    private object syncLock = new object();
    private Dictionary<RequestInfo, IAsyncCall> pendingCalls = new Dictionary<RequestInfo, IAsyncCall>();

    /// <summary>
    /// Runs on a worker thread. Removing the entry here means a request counts as pending only
    /// until its work begins, after which it can be issued again.
    /// </summary>
    private RequestInfo doWork(RequestInfo requestInfo)
    {
      var isPending = false;
      lock (syncLock)
      {
        // Check for cancellation
        isPending = pendingCalls.ContainsKey(requestInfo);
        if (isPending)
        {
          pendingCalls.Remove(requestInfo);
        }
        else
        {
          // Missing from the table means CancelAll cleared it, so the work is skipped and the
          // request comes back marked Canceled.
          requestInfo.State = ResponseStateEnum.Canceled;
        }
      }

      // Only excute if still pending
      if (isPending && requestInfo.DoWork != null)
      {
        // DoWork may return a different RequestInfo; the returned one is what reaches onComplete.
        requestInfo = requestInfo.DoWork(requestInfo);
      }

      return requestInfo;
    }
    #endregion

    #region UI thread methods
    /// <summary>
    /// Runs in UI thread
    /// </summary>
    private void onComplete(RequestInfo requestInfo)
    {
      // A request skipped by cancellation still reaches here, so its Canceled state is kept
      // and only other requests are marked Success before Callback runs.
      if (requestInfo.State != ResponseStateEnum.Canceled)
      {
        requestInfo.State = ResponseStateEnum.Success;
      }
      requestInfo.Callback(requestInfo);
    }

    private void onError(Exception ex, RequestInfo requestInfo)
    {
      // Callback is called without a null check, so every issued request must set it.
      requestInfo.State = ResponseStateEnum.Failure;
      requestInfo.Error = ex;
      requestInfo.Callback(requestInfo);
    }
    #endregion 
  }
}
