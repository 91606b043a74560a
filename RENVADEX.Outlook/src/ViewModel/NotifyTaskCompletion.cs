/*
 * Exposes a task's state as bindable properties that read the task live, so nothing is cached.
 * Only a task still running at construction gets a watcher, because a finished task already
 * reports its final state.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;

namespace RENVADEX.Outlook.ViewModel
{
    /// <summary>
    /// Watches a task for bindings: once it ends, every state property is announced, to the
    /// bindings and to the owner's callback, on the thread that made the watcher.
    /// </summary>
    public sealed class NotifyTaskCompletion<TResult> : ObservableObject
    {
        private static readonly string[] StateProperties = { nameof(Status), nameof(IsCompleted), nameof(IsNotCompleted), nameof(IsCanceled), nameof(IsFaulted), nameof(IsSuccessfullyCompleted), nameof(Exception), nameof(InnerException), nameof(ErrorMessage), nameof(Result) };
        private readonly Action<string> _onPropertyChanged;

        /// <summary>
        /// Calls the factory at once, so a factory that throws makes this constructor throw, and no
        /// callback can be given this way.
        /// </summary>
        public NotifyTaskCompletion(Func<Task<TResult>> taskFactory)
            : this(taskFactory())
        {
        }

        public NotifyTaskCompletion(Task<TResult> task, Action<string> onPropertyChanged = null)
        {
            Task = task;
            _onPropertyChanged = onPropertyChanged;
            // Without this check, awaiting a finished task would raise every notification at once,
            // inside the constructor.
            if (!task.IsCompleted)
                WatchTaskAsync(task);
        }

        public Task<TResult> Task { get; }

        /// <summary>
        /// Reading Task.Result on a faulted or canceled task would throw, so those states give the
        /// default, such as false for bool.
        /// </summary>
        public TResult Result => Task.Status == TaskStatus.RanToCompletion ? Task.Result : default(TResult);

        public TaskStatus Status => Task.Status;

        public bool IsCompleted => Task.IsCompleted;

        public bool IsNotCompleted => !Task.IsCompleted;

        public bool IsSuccessfullyCompleted => Task.Status == TaskStatus.RanToCompletion;

        public bool IsCanceled => Task.IsCanceled;

        public bool IsFaulted => Task.IsFaulted;

        public AggregateException Exception => Task.Exception;

        /// <summary>
        /// Null while the task has not faulted.
        /// </summary>
        public Exception InnerException => Exception?.InnerException;

        public string ErrorMessage => InnerException?.Message;

        private async void WatchTaskAsync(Task task)
        {
            try
            {
                await task;
            }
            catch
            {
                // The failure is shown through Exception and ErrorMessage.
            }

            foreach (var name in StateProperties)
            {
                RaisePropertyChanged(name);
                _onPropertyChanged?.Invoke(name);
            }
        }
    }
}
