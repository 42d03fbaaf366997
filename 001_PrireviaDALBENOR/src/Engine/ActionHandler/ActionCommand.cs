using System;
using Prirevia.DALBENOR.Engine.DataSource;
using System.ComponentModel;

namespace Prirevia.DALBENOR.Engine.ActionHandler
{
	/// <summary>  This delegate method call back function to be
	/// called when the actual action execution for the action 
	/// command is done.
	/// parameter is the execution result object.
	/// </summary>
	public delegate void ActionCallback(IResult result);

	/// <summary>  This delegate performs the logon for the given data source.
	/// </summary>
	public delegate bool DoLogonDelegate(Prirevia.Office.Framework.DataSource.IDataSource ds);

	/// <summary>  This delegate method signature the 
	/// method to be executed in separate thread...
	/// Parameter is:
	/// args  -- the arguments of the action
	/// Returns:
	/// the result object of the execution.
	/// </summary>
	public delegate IResult ExecuteRequest(ActionArgs args);



	/// <summary>  Information structure about the request for an action
	/// defined
	/// </summary>
	public struct RequestInfo
	{
		//	 Background worker thread.
		public BackgroundWorker Thread;
    
		// Call back method called when execution is done.
		public ActionCallback Callback;
    
		// Method to be executed in background worker thread.
		public ExecuteRequest Method;
    
		// The	arguments to be passed to the thread method frequest.
		public ActionArgs Arguments;

        // The source of this request
        public string Datasource;

        // The tag associated with this request
        public Object Tag;

	}
    
	
	/// <summary>  Structure to keep track of the result execution
	/// </summary>
	public struct ResponseInfo
	{
		// Callback method to be called..
		public ActionCallback Callback;
    
		// Result object associated..
		public IResult Result;
    
		// Information about this command...  
		public RequestInfo RequestInfo;
    
		// Exception if any..
		public Exception Exception;    
	}


}
