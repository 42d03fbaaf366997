using System;
using System.Diagnostics.Contracts;
using System.Threading;
using System.Windows.Forms;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Exception used to tell user there was a failure to open a dialog.
    /// </summary>
    public class DialogOpenException : Exception
    {
        /// <summary>
        /// informs implementer of what kind of dialog failed to open.
        /// </summary>
        public SingleDialog DialogLock { get; private set; }

        /// <summary>
        /// create the exception for the dialog lock that is already held.
        /// </summary>
        /// <param name="dialog">the dialog lock</param>
        public DialogOpenException(SingleDialog dialog)
        {
            DialogLock = dialog;
        }
    }

    /// <summary>
    /// This deals with the issue that the DataSourceSearchProvider could use two dialogs 
    /// when executing the async search in the UI because its a caching class so if the find result
    /// is not in its cache and the UI executes it, it brings up a Search in Progress dialog once and
    /// then shows the results.  Its done on the MTA.
    /// </summary>
    public class SingleDialog
    {
        public static SingleDialog _Instance = new SingleDialog();

        public static SingleDialog Instance { get { return _Instance; } }

        /// <summary>
        /// Its used for ensuring only one dialog is open in this process.
        /// </summary>
        private Semaphore m_Semaphore;

        /// <summary>
        /// Queue of waiting dialog requesters
        /// </summary>
        private System.Collections.Generic.Queue<ICallback> m_Queue
          = new System.Collections.Generic.Queue<ICallback>();

        /// <summary>
        /// hide default constructor, you can only have one.
        /// </summary>
        private SingleDialog()
        {
            string processId = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();

            // The semaphore name includes the process id, so every caller in this process shares
            // one slot while other Office processes have their own.
            m_Semaphore = new Semaphore(1, 1, "PrireviaOfficeDialogs_" + processId);
        }

        /// <summary>
        /// checks the semaphore, if the semaphore is taken the a dialog is open.
        /// if its not open its open. releases the semaphore as it exits.
        /// NOTE: should be perceived as a momentary condition at best
        /// </summary>
        /// <returns>true if a dialog is open. false if it is not</returns>
        public bool DialogOpen
        {
            get
            {
                // A zero timeout tests the slot without blocking; if it was free it is given back
                // at once.
                if (m_Semaphore.WaitOne(0))
                {
                    m_Semaphore.Release();
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// safe show dialog, ensures only one dialog open at a time
        /// and synchronously.
        /// </summary>
        /// <param name="form">form to show</param>
        /// <param name="owner">owner form if any.</param>
        /// <returns>DialogResult</returns>
        public DialogResult ShowDialog(Form form, IWin32Window owner = null)
        {
            if (form == null)
            {
                throw new ArgumentNullException();
            }

            DialogResult result = DialogResult.None;

            // Does not wait; a busy slot throws DialogOpenException so the caller can Queue the
            // work.
            if (m_Semaphore.WaitOne(0))
            {
                try
                {
                    if (null == owner)
                    {
                        result = form.ShowDialog();
                    }
                    else
                    {
                        result = form.ShowDialog(owner);
                    }
                }
                finally
                {
                    m_Semaphore.Release();
                }
            }
            else
            {
                throw new DialogOpenException(this);
            }

            return result;
        }

        /// <summary>
        /// Queue a method to call when available to execute.
        /// </summary>
        /// <param name="action"></param>
        public void Queue(Action action)
        {
            Queue(new Callback(action));
        }

        /// <summary>
        /// Queue a method that takes a single argument
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        /// <param name="arg"></param>
        public void Queue<T>(Action<T> action, T arg)
        {
            Queue(new Callback<T>(action, arg));
        }

        /// <summary>
        /// Abstraction for Queue
        /// </summary>
        /// <param name="callback"></param>
        private void Queue(ICallback callback)
        {
            m_Queue.Enqueue(callback);

            // Only the first enqueued item starts a waiter; later items ride the same wait chain.
            if (1 == m_Queue.Count)
            {
                Wait();
            }
        }

        /// <summary>
        /// enqueue an action to the AsyncPool to wait for the dialog to close
        /// </summary>
        private void Wait()
        {
            // must be called from UI thread because WaitOne requires thread to have a message loop
            Threading.AsyncPool.Pool.Call(OnWait, OnComplete);
        }

        /// <summary>
        /// meant to be invoked from AsyncPool to wait for SingleDialog to be available.
        /// on normal response the queue invokes OnComplete for processing.  Called off UI thread.
        /// </summary>
        private void OnWait()
        {
            // Blocks on a pool thread until the open dialog releases the slot, then frees it again
            // for the queued callback.
            m_Semaphore.WaitOne();
            m_Semaphore.Release();
        }

        /// <summary>
        /// when action is complete, run the next in queue, rinse and repeat
        /// </summary>
        private void OnComplete()
        {
            try
            {
                // The slot may be taken again between OnWait and here; in that case nothing is
                // dequeued and the wait repeats.
                if (m_Semaphore.WaitOne(0))
                {
                    m_Semaphore.Release();
                    if (0 < m_Queue.Count)
                    {
                        // Retry runs the action once; if it hits a busy dialog again it must queue
                        // itself again.
                        m_Queue.Dequeue().Retry();
                    }
                }
                // else do nothing, another dialog is open
            }
            finally
            {
                // Keeps waiting as long as items remain, one per completed wait.
                if (0 < m_Queue.Count)
                {
                    Wait();
                }
            }
        }

        /// <summary>
        /// Each callback supports its own form of invocation
        /// </summary>
        interface ICallback
        {
            void Retry();
        }

        private class Callback : ICallback
        {
            Action Action;

            public Callback(Action action)
            {
                Action = action;
            }

            public void Retry()
            {
                Action();
            }
        }

        private class Callback<T> : ICallback
        {
            Action<T> Action;
            T Arg;

            public Callback(Action<T> action, T arg)
            {
                Action = action;
                Arg = arg;
            }

            public void Retry()
            {
                Action(Arg);
            }
        }
    }
}
