using System.Threading.Tasks;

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
    }
}
