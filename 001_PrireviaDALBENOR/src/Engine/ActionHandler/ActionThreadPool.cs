/*
 * Queues data-source requests and runs them on a small set of BackgroundWorker objects, then
 * delivers each result to its callback through the synchronization context captured when the pool
 * was built. IssueRequest enqueues work and ProcessRequests hands queued requests to idle workers.
 * Thread_DoWork runs the request's delegate and packs the result or exception into a ResponseInfo.
 * Thread_RunWorkerCompleted may re-queue a request after a data-source or credentials exception,
 * starts further queued work and drains the response queue. CancelAll and ShrinkThreadPool move
 * workers into a canceled list, and IssueRequest waits for that list to empty before adding new
 * work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.DataSource;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.DALBENOR.Utility.Logging;
using Prirevia.DALBENOR.Engine.AtomFeed;
using Microsoft.Win32;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Engine.ActionHandler
{
	public class ActionThreadPool
	{
        /// <summary>
        /// Context current when the constructor ran; every callback is sent through it, so
        /// constructing the pool on the UI thread puts callbacks on that thread.
        /// </summary>
        private SynchronizationContext m_UIContext;
        /// <summary>
        /// Set while the response queue is being drained, so a nested completion that runs during a
        /// callback only enqueues its response and leaves delivery to the outer loop.
        /// </summary>
        private bool m_UIThreadBusy = false;
		Queue<RequestInfo> m_RequestPool = new Queue<RequestInfo>();
		Queue<ResponseInfo> m_ResponsePool = new Queue<ResponseInfo>();
		List<System.ComponentModel.BackgroundWorker> m_Threads = new List<System.ComponentModel.BackgroundWorker>();
		/// <summary>
		/// Workers that were canceled or retired; guarded by a lock on the list itself, and emptied
		/// only once none of them is busy.
		/// </summary>
		List<System.ComponentModel.BackgroundWorker> m_CanceledThreads = new List<System.ComponentModel.BackgroundWorker>();
		
		/// <summary>
		/// Static, so all pools share it: each constructor overwrites it, and ShrinkThreadPool sets
		/// it to 1, which later constructors and CancelAll then start from.
		/// </summary>
		static int MAX_THREADS = 4;
		bool m_PoolShrunk = false;

		private bool m_MultiThread = true;

		public bool MultiThreadMode
		{
			get
			{
				return this.m_MultiThread;
			}
			set
			{
				Logging.LogMessage("ActionThreadPool: Mutli-thread mode " + (value ? "On" : "Off"));
				this.m_MultiThread = value;
			}

		}
		
		/// <summary>
		/// A non-empty MAX_THREADS config value wins, then the registry value under the machine
		/// key, then the current static count; a parse failure or registry error also returns the
		/// current count, and the key is closed in the finally block.
		/// </summary>
		static int GetThreadCount()
		{
			int iCount = ActionThreadPool.MAX_THREADS;
			RegistryKey docKey = null;

			try
			{
				//Override all and go directly to the INI value
                string ThreadCount = ConfigHelper.ConfigCachedLookup("MAX_THREADS", "");
				if (ThreadCount != string.Empty)
				{
					return Int32.Parse(ThreadCount.ToString());
				}
		
				//Get hold of reg key containing thread count -- we can live with the existing count if this fails
				docKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Prirevia\Go!Office");
		
				if (docKey != null)
				{
					//The thread count is an int
					return Int32.Parse(docKey.GetValue("MAX_THREADS", iCount).ToString());
				}
		
				return iCount;
			}
			
			catch {return iCount;}

			finally
			{
				//Cleanup
				if (docKey != null)
				{
					docKey.Close();
				}
			}
		}

		public ActionThreadPool()
		{
			// The worker count is fixed here, and CancelAll rebuilds the same number of workers.
			ActionThreadPool.MAX_THREADS = ActionThreadPool.GetThreadCount();
			Logging.LogMessage("ActionThreadPool: Initialized: threads=" + ActionThreadPool.MAX_THREADS);
			Logging.LogMessage("ActionThreadPool: Multi-Thread Mode " + ((this.MultiThreadMode) ? "On" : "Off"));
            for (int i = 0; i < ActionThreadPool.MAX_THREADS; i++)
			{
				System.ComponentModel.BackgroundWorker bgThread = new System.ComponentModel.BackgroundWorker();
				bgThread.DoWork += new System.ComponentModel.DoWorkEventHandler(Thread_DoWork);
				bgThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Thread_RunWorkerCompleted);
				bgThread.WorkerSupportsCancellation = true;
				this.m_Threads.Add(bgThread);
			}
            m_UIContext = SynchronizationContext.Current;
		}

        public void IssueRequest(RequestInfo requestInfo)
        {

            // Before new work is queued, a background thread waits out the canceled workers while
            // this thread keeps the UI responsive with DoEvents and shows a cleanup caption,
            // restoring the previous caption afterwards.
            if (this.m_CanceledThreads.Count > 0)
            {
                    System.Threading.Thread canceler = new System.Threading.Thread(CleanupCanceledThreads);
                    canceler.IsBackground = true;
                    canceler.Start();

                    string caption = Service.UIManager.LoadingForm.GetCaption();

                    while (this.m_CanceledThreads.Count > 0)
                    {
                        Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_CLEANING_UP_CANCELED"));
                        Application.DoEvents();
                    }
                    Service.UIManager.LoadingForm.SetCaption(caption);
            }
            this.m_RequestPool.Enqueue(requestInfo);

            ProcessRequests();
        }

        public void CancelAll()
        {
            Logging.LogMessage("ActionThreadPool: CancelAll: reqs=" + this.m_RequestPool.Count + ", rsps=" + this.m_ResponsePool.Count);
            // Queued requests and undelivered responses are dropped, so their callbacks never run.
            this.m_RequestPool.Clear();
			this.m_ResponsePool.Clear();

            // Only busy workers are asked to cancel and remembered; idle ones are simply discarded
            // along with the list.
            foreach (BackgroundWorker thread in this.m_Threads)
            {
                if (thread.IsBusy)
                {
                    thread.CancelAsync();
                    lock (this.m_CanceledThreads)
                    {
                        this.m_CanceledThreads.Add(thread);
                    }
                }
            }
            // Fresh workers replace the old ones, so new requests never wait for a worker that is
            // still winding down.
            this.m_Threads.Clear();

            for (int i = 0; i < ActionThreadPool.MAX_THREADS; i++)
            {
                BackgroundWorker bgThread = new BackgroundWorker();
                bgThread.DoWork += new DoWorkEventHandler(Thread_DoWork);
                bgThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Thread_RunWorkerCompleted);
                bgThread.WorkerSupportsCancellation = true;
                m_Threads.Add(bgThread);
            }
            
        }

		void CleanupCanceledThreads()
		{
			// Repeats until every canceled worker is idle: once all are idle it resets the loading
			// form's cancel state and empties the list, otherwise it signals cancel again and
			// pumps messages before checking again.
			while(this.m_CanceledThreads.Count > 0)
			{
				bool cancelled = true;

				lock (this.m_CanceledThreads)
				{
				foreach (BackgroundWorker thread in this.m_CanceledThreads)
				{
					cancelled = (cancelled && !thread.IsBusy);
				}

				if (cancelled)
				{
                    CUILoadingForm.ResetCancel();
					this.m_CanceledThreads.Clear();
				}
				}

				if (!cancelled)
				{
                    CUILoadingForm.PerformCancel();
					Application.DoEvents();
				}
			}
		}

		public void ShrinkThreadPool()
		{
            // Runs at most once per pool; later calls return at once.
            if(this.m_PoolShrunk)
            {
                return;
            }

            this.m_PoolShrunk = true;

            this.CleanupCanceledThreads();
			
			lock (this.m_CanceledThreads)
			{
				// Every current worker, busy or idle, is retired into the canceled list, so the
				// next IssueRequest waits until all of them have finished.
				this.m_CanceledThreads.AddRange(this.m_Threads);
			}
			this.m_Threads.Clear();

            ActionThreadPool.MAX_THREADS = 1;

            System.ComponentModel.BackgroundWorker bgThread = new System.ComponentModel.BackgroundWorker();
            bgThread.DoWork += new System.ComponentModel.DoWorkEventHandler(Thread_DoWork);
            bgThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Thread_RunWorkerCompleted);
            bgThread.WorkerSupportsCancellation = true;
            this.m_Threads.Add(bgThread);
           
		}

		void ProcessRequests()
		{
			// Stops at the first moment no worker is free; the requests left in the queue are
			// picked up by the next ProcessRequests call from a completion handler.
			while (m_RequestPool.Count > 0)
			{
				System.ComponentModel.BackgroundWorker thread = GetFreeThread();
				if (thread == null)
				{
					break;
				}

				RequestInfo requestInfo = m_RequestPool.Dequeue();
				// The worker is stored on the request so DoWork can check that worker's
				// CancellationPending flag.
				requestInfo.Thread = thread;
				thread.RunWorkerAsync(requestInfo);
			}
		}

		void Thread_DoWork(object sender, DoWorkEventArgs e)
		{
			RequestInfo requestInfo = (RequestInfo)e.Argument;

			// A worker canceled before it started returns without a result, and the completion
			// handler then sees Cancelled.
			e.Cancel = requestInfo.Thread.CancellationPending;

			if (e.Cancel)
			{
				return;
			}

			ResponseInfo responseInfo = default(ResponseInfo);

			responseInfo.Callback = requestInfo.Callback;
			responseInfo.RequestInfo = requestInfo;

			try
			{
				Logging.LogMessage("ActionThreadPool: DoWork method start: request=" + requestInfo.Arguments.GetTraceInfo() + ", tag=" + requestInfo.Tag);
				// Any exception from the data-source method is caught below and turned into a
				// failed CCSResult carrying the exception message, so the callback always gets a
				// result with the request's tag.
				responseInfo.Result = requestInfo.Method(requestInfo.Arguments);
				Logging.LogMessage("ActionThreadPool: DoWork method end: request=" + requestInfo.Arguments.GetTraceInfo());

				responseInfo.Result.ResultTag = requestInfo.Tag;
			}
			catch (Exception ex)
			{
				Logging.LogMessage("ActionThreadPool(" + Thread.CurrentThread.ManagedThreadId + "): DoWork exception " + ex.Message);
				
				responseInfo.Exception = ex;

				CCSResult tmpResult = new CCSResult();
				tmpResult.SetFailure(ex.Message);
				responseInfo.Result = tmpResult;
				responseInfo.Result.ResultTag = requestInfo.Tag;
			}

			e.Result = responseInfo;
			// Cancellation is checked again after the work, so a request canceled while it ran is
			// reported as cancelled and its response is not delivered.
			e.Cancel = requestInfo.Thread.CancellationPending;

			Logging.LogMessage("ActionThreadPool: DoWork complete cancel=" + e.Cancel);
		}

		void Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{	
				Logging.LogMessage("ActionThreadPool: RunWorkerCompleted:start:" 
					+ ((e != null) 
						? (e.Cancelled ? "cancelled" : (e.Result != null)
							? ((e.Result is ResponseInfo)
								? "ResponseInfo provided"
								: "result not ResponseInfo")
							: "no result")
						: "null"));

				bool recover = false;
				bool retry = false;

				// A cancelled run gets a default ResponseInfo with no exception, so neither
				// recovery branch below applies.
				ResponseInfo responseInfo = e.Cancelled ? default(ResponseInfo) : (ResponseInfo)e.Result;
                    
				if (responseInfo.Exception is DataSourceException)
				{
					Logging.LogMessage("ActionThreadPool: RunWorkerCompleted: DataSourceException");

					// The data source decides whether the failure is recoverable; true re-queues
					// the same request, and either way the failed response is not delivered.
					retry = Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, responseInfo.RequestInfo.Datasource).HandleException(responseInfo.Exception);
				
					if (retry)
					{
						this.m_RequestPool.Enqueue(responseInfo.RequestInfo);
					}
					
					recover = true;
				}
				else if (responseInfo.Exception is MissingCredentialsException)
				{
					Logging.LogMessage("ActionThreadPool: RunWorkerCompleted: MissingCredentialsException");
					IDataSource ds = Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, responseInfo.RequestInfo.Datasource);
					retry = false;
					
					// Off the pane's thread the logon is marshalled there through DoLogon, which
					// uses Windows logon; on the pane's thread a form logon is shown directly.
					if (Service.UIManager.Pane.InvokeRequired)
					{
						DoLogonDelegate logon = new DoLogonDelegate(DoLogon);
						retry = (bool)Service.UIManager.Pane.Invoke(logon, new object[] { ds });
					}
					else
					{
						retry = ds.Logon(LogonType.Form, null);
					}

					if (retry)
					{
						this.m_RequestPool.Enqueue(responseInfo.RequestInfo);
					}
					
					recover = true;
				}
				else if (e.Error != null)
				{
					Logging.LogMessage("ActionThreadPool: RunWorkerCompleted: Unknown error: " + e.Error);
				}

				Logging.LogMessage("ActionThreadPool: RunWorkerCompleted: CancelState: " + e.Cancelled + ", " + recover);

                // Runs after any re-queue, so a retried request is started along with the others
                // still waiting.
                this.ProcessRequests();

                // Responses are delivered only for runs that were neither cancelled nor recovered;
                // a cancel or a recovery that declined to retry cancels the loading form instead.
                if (!e.Cancelled && !recover)
                {
                    this.m_ResponsePool.Enqueue((ResponseInfo)e.Result);
                }
                else if (!retry)
                {
                    CUILoadingForm.PerformCancel();
                }

                // Send runs each callback synchronously, and callbacks may pump messages and
                // trigger another completion; this flag keeps that nested call from draining the
                // queue at the same time.
                if (!this.m_UIThreadBusy)
                {
                    this.m_UIThreadBusy = true;
                    while (this.m_ResponsePool.Count > 0)
                    {
                        try
                        {
                            ResponseInfo response = this.m_ResponsePool.Dequeue();
                            Logging.LogMessage("ActionThreadPool: RunWorkerCompleted: Process response: request=" + response.RequestInfo.Arguments.GetTraceInfo() + ", tag=" + response.Result.ResultTag + ", resultObject=" + response.Result.ResultObject + ", result=" + response.Result.ResultCode);

                            if (response.Callback != null)
                            {
                                // A response with no callback is dequeued and dropped; an
                                // exception from one callback is logged and the loop moves on to
                                // the next response.
                                this.m_UIContext.Send(new SendOrPostCallback(PostOrSendMethod), response);
                            }
                        }
                        catch (Exception ex2)
                        {
                            Prirevia.Office.Framework.Log.LogException(ex2);
                            Logging.LogMessage("ActionTheadPool: Exception " + ex2.Message);
                        }
                    }
                    this.m_UIThreadBusy = false;
                }
                else
                {
                    Logging.LogMessage("ActionTheadPool: Busy " + this.m_ResponsePool.Count);
                }
            }
			catch (System.Exception ex)
			{
				Logging.LogMessage("ActionThreadPool: RunWorkerCompleted: Exception: " + ex.Message);
				Prirevia.Office.Framework.Log.LogException(ex);
                if (!e.Cancelled)
                {
					CUILoadingForm.PerformCancel();
                }
			}
		}
        private void PostOrSendMethod(object state)
        {
            ResponseInfo response = (ResponseInfo)state;
            response.Callback(response.Result);
        }
		bool DoLogon(IDataSource ds)
		{
			return ds.Logon(LogonType.Windows, null);
		}

		System.ComponentModel.BackgroundWorker GetFreeThread()
		{
			// In single-thread mode a worker is returned only when every worker is idle, and then
			// it is the last one; with three idle workers the third is returned, and if the second
			// is busy the result is null, so at most one request runs at a time.
			if (!m_MultiThread)
			{
				int i = 0;
				foreach (System.ComponentModel.BackgroundWorker thread in m_Threads)
				{
					i++;
					if(!thread.IsBusy)
					{
						if (i == this.m_Threads.Count)
						{
							return thread;
						}
					}
					else
					{
						return null;
					}
				}
				
			}
			else
			{
				// In multi-thread mode the first idle worker is used.
				foreach (System.ComponentModel.BackgroundWorker thread in m_Threads)
				{
					if (!thread.IsBusy)
					{
						return thread;
					}
				}
			}
			return null;
		}

	}
}
