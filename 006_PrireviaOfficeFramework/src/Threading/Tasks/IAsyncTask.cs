using System.Threading;
using System.Threading.Tasks;

namespace Prirevia.Office.Framework.Threading.Tasks
{
    /// <summary>
    /// A pooled unit of work that runs its method first and its completion callback afterwards.
    /// </summary>
    public interface IAsyncTask : IAsyncCall
    {
        /// <summary>
        /// Runs the work method.
        /// </summary>
        void Run();

        /// <summary>
        /// Runs the completion step once the work has finished.
        /// </summary>
        void Complete();

        /// <summary>
        /// Cancellation Token.
        /// </summary>
        CancellationTokenSource Cancelation { get; }

        /// <summary>
        /// Wraps the given action in a Task that receives this instance as its argument.
        /// </summary>
        Task CreateTask(System.Action<IAsyncTask> action);

        /// <summary>
        /// Which step of the task processing comes next.
        /// </summary>
        TaskStageEnum NextStep {get;}
    }
}
