using Prirevia.Office.Framework.Threading.Delegates;

namespace Prirevia.Office.Framework.Threading
{
    /// <summary>
    /// This is returned to the caller of an asynchronous call.  
    /// </summary>
    /// <remarks>
    /// If the call has returned, the method not invoked, ie a failure to complete.
    /// The caller calls complete.  Complete invokes the callback if invoke called.
    /// </remarks>
    public interface IAsyncCall
    {
        /// <summary>
        /// True once the call has finished, whether it succeeded or failed.
        /// </summary>
        bool IsCompleted {get;}
        /// <summary>
        /// True once cancellation has been requested for this call.
        /// </summary>
        bool IsCancelled {get;}
        /// <summary>
        /// Asks the call to stop; the work method only stops early if it checks the cancellation
        /// token.
        /// </summary>
        void Cancel();
    }
}
