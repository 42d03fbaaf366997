/*
 * Holds one background request: its work and completion delegates, argument and tag, and the
 * response object, outcome state and error that are filled in as the request runs.
 */
using System;
using System.ComponentModel;
using Prirevia.Office.Framework.Threading.Delegates;

namespace Prirevia.Office.Framework.Threading
{
  public class RequestInfo
  {
    public BackgroundWorker Thread;
    public BeforeDoWorkMethod BeforeDoWork;
    public DoWorkMethod DoWork;
    public CompleteCallback Callback;
    public CompleteCallback UICallback;
    public ProgressChangedEventHandler ProgressCallback;
    public object oArgument;
    public object oTag;
    public object ResponseObject;
    public ResponseStateEnum State;
    public Exception Error;
    public bool AllowRetry;
  }
}
