/*
 * Values for IAsyncTask.NextStep: None is zero, followed by Invoke and then Callback.
 */
namespace Prirevia.Office.Framework.Threading.Tasks
{
    public enum TaskStageEnum { None = 0, Invoke, Callback }
}
