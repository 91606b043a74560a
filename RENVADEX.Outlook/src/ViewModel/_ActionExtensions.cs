using System.Threading.Tasks;

namespace RENVADEX.Outlook.ViewModel
{
    public static class _ActionExtensions
    {
        /// <summary>
        /// The task, or a finished one with the default when there is no task (no server to ask).
        /// </summary>
        public static Task<T> GetValueOrDefault<T>(Task<T> task, T defaultValue)
        {
            return task ?? Task.FromResult(defaultValue);
        }
    }
}
