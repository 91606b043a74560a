using System;

namespace RENVADEX.Shared.Messaging
{
	/// <summary>
	/// Keeps only the hash code and type of the sender and target, never a reference. Any object
	/// whose GetHashCode equals the stored value counts as a match.
	/// </summary>
	public class HashMessageBase
	{
        public HashMessageBase()
		{
		}

		public HashMessageBase(object sender)
		{
			Sender = sender;
		}

		public HashMessageBase(object sender, object target)
		{
			Sender = sender;
			Target = target;
		}
        /// <summary>
        /// Write-only. Setting null clears both the hash and the type.
        /// </summary>
        public object Target
        {
            set
            {
                // The hash is taken when the target is set. If the object's hash code changes
                // later, IsTarget no longer matches it.
                TargetHash = value?.GetHashCode();
                TargetType = value?.GetType();
            }
        }
        public object Sender
		{
			set
			{
				SenderHash = value?.GetHashCode();
				SenderType = value?.GetType();
			}
		}

        public int? SenderHash { get; set; }
        public int? TargetHash { get; set; }

        public Type SenderType { get; set; }
        public Type TargetType { get; set; }

        public bool IsTarget(object obj)
        {
            // Returns true for null when no target was set.
            return (TargetHash == obj?.GetHashCode());
        }
        public bool IsTargetOrNotSpecified(object obj)
        {
            // A message with no target matches every object.
            return (TargetHash == obj?.GetHashCode()) || (TargetHash == null);
        }
        public bool IsSender(object obj)
        {
            return (SenderHash == obj?.GetHashCode());
        }

    }

    /// <summary>
    /// Represents a notification message.
    /// </summary>
    public class NotificationHashMessage : HashMessageBase
    {
        /// <summary>
        /// Gets the notification.
        /// </summary>
        /// <value>The notification.</value>
        public string Notification { get; private set; }

        /// <summary>Initializes a new instance of the NotificationMessage class.</summary>
        /// <param name="notification">The message's notification.</param>
        public NotificationHashMessage(string notification)
        {
            Notification = notification;
        }

        /// <summary>Initializes a new instance of the NotificationMessage class.</summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="notification">The message's notification.</param>
        public NotificationHashMessage(object sender, string notification)
            : base(sender)
        {
            Notification = notification;
        }

        /// <summary>Initializes a new instance of the NotificationMessage class.</summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="target">The message's intended target. This parameter can be used
        /// to give an indication as to whom the message was intended for. Of
        /// course this is only a recommendation, and each recipient can decide
        /// by himself if he feels concerned by the message or not.</param>
        /// <param name="notification">The message's notification.</param>
        public NotificationHashMessage(object sender, object target, string notification)
            : base(sender, target)
        {
            Notification = notification;
        }
    }
}
