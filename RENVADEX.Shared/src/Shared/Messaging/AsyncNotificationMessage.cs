using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RENVADEX.Shared.Messaging
{
    /// <summary>
    /// Represents an asynchronous version of the GalaSoft.MvvmLight.Messaging.NotificationMessage class.
    /// </summary>
    public class AsyncNotificationMessage : NotificationMessage
    {
        /// <summary>
        /// Runs each time Execute is called, so every recipient that calls Execute runs the
        /// sender's callback again.
        /// </summary>
        private readonly Func<Task> _callback;

        /// <summary>Initializes a new instance of the AsyncNotificationMessage class.</summary>
        /// <param name="notification">The message's notification.</param>
        /// <param name="callback">The asynchronous code to execute when the message is broadcasted.</param>
        public AsyncNotificationMessage(string notification, Func<Task> callback)
            : base(notification)
        {
            _callback = callback;
        }

        /// <summary>Initializes a new instance of the AsyncNotificationMessage class.</summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="notification">The message's notification.</param>
        /// <param name="callback">The asynchronous code to execute when the message is broadcasted.</param>
        public AsyncNotificationMessage(object sender, string notification, Func<Task> callback)
            : base(sender, notification)
        {
            _callback = callback;
        }

        /// <summary> Initializes a new instance of the AsyncNotificationMessage class.</summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="target">The message's intended target. This parameter can be used to give an indication as to whom the message was intended for. Of course
        /// this is only a recommendation, and each recipient can decide by himself if he feels concerned by the message or not.</param>
        /// <param name="notification">The message's notification.</param>
        /// <param name="callback">The asynchronous code to execute when the message is broadcasted.</param>
        public AsyncNotificationMessage(object sender, object target, string notification, Func<Task> callback)
            : base(sender, target, notification)
        {
            _callback = callback;
        }

        /// <summary>Executes the asynchronous operation as an async Task.</summary>
        /// <returns>The asynchronous operation as an async Task.</returns>
        public async Task Execute()
        {
            // A null callback shows up as a faulted task from Execute, not at construction.
            await _callback();
        }
    }


    /// <summary>
    /// Represents an asynchronous version of the GalaSoft.MvvmLight.Messaging.NotificationMessage class.
    /// <para>A message that passes along a Func callback that expects a Task. The subscriber can call the callback to inform the sender that the message has been processed.</para>
    /// </summary>
    /// <typeparam name="TCallbackParameter">The callback's parameter type.</typeparam>
    public class AsyncNotificationMessage<TCallbackParameter> : NotificationMessage
    {
        private readonly Func<TCallbackParameter, Task> _callback;

        /// <summary>
        /// Collects one task per Execute call. The list is not synchronized, so recipients on
        /// different threads must not call Execute at the same time.
        /// </summary>
        private readonly List<Task> Tasks = new List<Task>();

        /// <summary>
        /// Initializes a new instance of the AsyncNotificationMessage class.
        /// </summary>
        /// <param name="notification">The message's notification.</param>
        /// <param name="callback">The asynchronous code to execute when the message is broadcasted.</param>
        public AsyncNotificationMessage(string notification, Func<TCallbackParameter, Task> callback)
            : base(notification)
        {
            _callback = callback;
        }

        /// <summary>
        /// Initializes a new instance of the AsyncNotificationMessage class.
        /// </summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="notification">The message's notification.</param>
        /// <param name="callback">The asynchronous code to execute when the message is broadcasted.</param>
        public AsyncNotificationMessage(object sender, string notification, Func<TCallbackParameter, Task> callback)
            : base(sender, notification)
        {
            _callback = callback;
        }

        /// <summary>
        /// Initializes a new instance of the AsyncNotificationMessage class.
        /// </summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="target">The message's intended target. This parameter can be used to give an indication as to whom the message was intended for. Of course
        /// this is only a recommendation, and each recipient can decide by himself if he feels concerned by the message or not.</param>
        /// <param name="notification">The message's notification.</param>
        /// <param name="callback">The asynchronous code to execute when the message is broadcasted.</param>
        public AsyncNotificationMessage(object sender, object target, string notification, Func<TCallbackParameter, Task> callback)
            : base(sender, target, notification)
        {
            _callback = callback;
        }

        /// Executes each asynchronous operation.
        /// <param name="parameter">The value passed to the callback.</param>
        public void Execute(TCallbackParameter parameter)
        {
            // The callback starts right away. Only its returned task is kept, and it is awaited
            // later through AllCallbacks.
            Tasks.Add(_callback(parameter));
        }

        /// <summary>Asynchronously completes all the task result returned by each instance of the Callback property.</summary>
        /// <returns>A completed Task controlled by the asynchronous operations that each Callback generates.</returns>
        public Task AllCallbacks()
        {
            // Waits only for tasks recorded so far, so later Execute calls are not included. With
            // no Execute calls it returns an already completed task. If any callback fails, the
            // result is faulted and carries all the exceptions.
            return Task.WhenAll(Tasks);
        }
    }
}
