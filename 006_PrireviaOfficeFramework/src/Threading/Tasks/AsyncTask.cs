/*
 * Base for work items that move through stages tracked in NextStep: Invoke, then Callback, then
 * None. Run executes Invoke and stores any exception. If there is no wait handle, it then waits at
 * Callback until Complete applies Success, Error or a retry. If there is a wait handle, Run sets
 * it and finishes at once without calling Success or Error. Completed is raised only once NextStep
 * reaches None.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Prirevia.Office.Framework.Logging;
using Prirevia.Office.Framework.Threading.Delegates;

namespace Prirevia.Office.Framework.Threading.Tasks
{
    /// <summary>
    /// Task that should call back the implementation
    /// In order to chain the tasks, or apply the result
    /// It applies the result (or the error) using the main thread.
    /// </summary>
    internal abstract class AsyncTask : IAsyncTask, IAsyncCall
    {
        /// <summary>
        /// The count is shared by all instances and incremented atomically, so each task gets a
        /// distinct ID, starting at 1.
        /// </summary>
        private static int s_InstanceCount = 0;
        EventWaitHandle Signal;
        RetryTest Retry;
        Task FinalTask;
        /// <summary>
        /// The first constructor call fills this field, and later constructions reuse it for
        /// logging.
        /// </summary>
        private static MethodBase Method_ctor = null;

        [LogMethod]
        protected AsyncTask(CancellationTokenSource cancelation = null)
        {
            Method_ctor = Method_ctor ?? MethodBase.GetCurrentMethod();
            ILogEntry log = Log.LogEntry(this, Method_ctor, cancelation);
            // Without a supplied source a private one is created, so Cancel always has a source to
            // act on.
            this.Cancelation = cancelation ?? new CancellationTokenSource();
            NextStep = TaskStageEnum.Invoke;
            ID = Interlocked.Increment(ref s_InstanceCount);
            log.LogValue(nameof(ID), ID);
            log.Exit();
        }

        protected AsyncTask(CancellationTokenSource cancelation, RetryTest retry) : this(cancelation)
        {
            this.Retry = retry;
        }

        protected AsyncTask(CancellationTokenSource cancelation, EventWaitHandle signal) : this(cancelation)
        {
            this.Signal = signal;
        }

        protected abstract void Invoke();
        protected abstract void Success();
        protected abstract void Error(Exception ex);

        public event EventHandler Completed;

        protected System.Threading.CancellationToken Token
        {
            get { return this.Cancelation == null ? CancellationToken.None : this.Cancelation.Token; }
        }

        public System.Threading.CancellationTokenSource Cancelation
        {
            get;
            private set;
        }

        public TaskStageEnum NextStep
        {
            get;
            private set;
        }

        public int ID
        {
            get;
            private set;
        }

        public System.Threading.Tasks.Task CreateTask(Action<IAsyncTask> action)
        {
            // The task receives this instance as its state object; Wrap casts it back and swallows
            // exceptions from the action.
            FinalTask = new System.Threading.Tasks.Task(CastDelegate.Wrap(action), this);
            return FinalTask;
        }

        public void Run()
        {
            try
            {
                Invoke();
            }
            catch (Exception ex)
            {
                Exception = ex;
            }

            // Without a wait handle, the stored result is applied later by Complete, and Callback
            // marks that step as pending.
            if (Signal == null)
            {
                NextStep = TaskStageEnum.Callback;
                return;
            }
            try
            {
                Signal.Set();
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
            // With a wait handle, the waiter is released and the task ends here even if Invoke
            // threw, and the exception is never reported.
            NextStep = TaskStageEnum.None;
            OnCompleted();
        }

        /// <summary>
        /// Holds the failure from Invoke until Complete reports it or clears it for a retry.
        /// </summary>
        Exception Exception;
        public void Complete()
        {
            NextStep = TaskStageEnum.None;
            try
            {
                if (Exception != null)
                {
                    // When Retry accepts the failure, NextStep returns to Invoke and the error is
                    // cleared so Run can start over, and Completed is not raised.
                    if (Retry != null && Retry(Exception))
                    {
                        NextStep = TaskStageEnum.Invoke;
                        Exception = null;
                    }
                    else
                        Error(Exception);
                }
                else
                    Success();
            }
            catch (DialogOpenException)
            {
                // A DialogOpenException from Success or Error leaves the task at Callback, so
                // Complete can be tried again.
                NextStep = TaskStageEnum.Callback;
            }
            catch (Exception ex)
            {
                // Other exceptions are only logged, and the task still counts as completed.
                Log.LogException(ex);
            }
            if (NextStep == TaskStageEnum.None)
                OnCompleted();
        }

        private void OnCompleted()
        {
            // The handler is copied to a local so it cannot change between the null check and the
            // call; exceptions from handlers are logged, not rethrown.
            var handler = Completed;
            if (handler != null)
            {
                try
                {
                    handler(this, new EventArgs());
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }
            }
        }

        public bool IsCompleted
        {
            get { return NextStep == TaskStageEnum.None; }
        }

        public bool IsCancelled
        {
            // Stays false until CreateTask has created a task.
            get { return FinalTask == null ? false : FinalTask.IsCanceled; }
        }

        public void Cancel()
        {
            if (Cancelation.Token.CanBeCanceled && !Cancelation.IsCancellationRequested)
            {
                Cancelation.Cancel();
            }
        }

        public override string ToString()
        {
            return $"Task {ID} {NextStep}";
        }
    }
}
