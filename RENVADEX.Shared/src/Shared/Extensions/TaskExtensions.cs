using System.Threading.Tasks;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Shared.Extensions
{
    public static class TaskExtensions
    {
        /// <summary>
        /// The task, or a finished one with the type's default when there is no task to await.
        /// </summary>
        public static Task<T> GetValueOrDefault<T>(this Task<T> task)
        {
            return task ?? Task.FromResult(default(T));
        }

        /// <summary>
        /// Lets the task run on without waiting for it; a failure is logged, not left unobserved.
        /// </summary>
        public static void RunAsync(this Task task)
        {
            task?.ContinueWith(t => Logger.Error(t.Exception), TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
