/*
 * An MVVM Light message that carries its sender plus a callback the recipient can call back with a
 * T value.
 */
using GalaSoft.MvvmLight.Messaging;
using System;

namespace RENVADEX.Outlook.ViewModel
{
    public class ActionCallbackMessage<T> : MessageBase
    {
        public Action<T> Callback { get; set; }

        public ActionCallbackMessage(object sender, Action<T> callback) : base(sender)
        {
            Callback = callback;
        }
    }
}
