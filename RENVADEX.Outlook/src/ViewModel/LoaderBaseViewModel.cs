/*
 * Base tree item view model offering lazily built credentials, a Ctrl-key check, and a loading
 * indicator around tasks through OngoingAction and IsLoading. ShowLoaderFor names the action at
 * once and waits half a second. It shows IsLoading only if the task is still running, and then
 * keeps it for at least one more second before awaiting the task. Both properties are cleared in
 * finally whatever the task's outcome.
 */
using System;
using System.Threading.Tasks;

using System.Windows.Input;
using System.Windows.Threading;

using System.Xml.Serialization;

using RENVADEX.Shared;
using RENVADEX.Core.SOAP;

namespace RENVADEX.Outlook.ViewModel
{
    public abstract class LoaderBaseViewModel:TreeViewItemViewModel
    {
        public LoaderBaseViewModel()
        {
        }

        public LoaderBaseViewModel(TreeViewItemViewModel parent):base(parent)
        {

        }
        public LoaderBaseViewModel(TalreNiaViewModel root) : base(root)
        {
        }

        private GetCredentialProxy _credentials;
        /// <summary>
        /// Built on first read from GetHandle and cached, so later reads reuse the same proxy.
        /// </summary>
        protected GetCredentialProxy Credentials
        {
            get
            {
                if (_credentials == null)
                {
                    _credentials = Helpers.GetCredentialProxy(GetHandle, null);
                }
                return _credentials;
            }
        }

        /// <summary>
        /// True if either Ctrl key is held at the moment of the call.
        /// </summary>
        protected bool IsCtrlDown()
        {
            return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
        }

        private string _ongoingAction;
        /// <summary>
        /// Raises change notification on every set, even when the value is unchanged.
        /// </summary>
        public string OngoingAction
        {
            get
            {
                return _ongoingAction;
            }
            set
            {
                _ongoingAction = value;
                RaisePropertyChanged("OngoingAction", true);
            }
        }
        private bool _isLoading;
        /// <summary>
        /// Raises change notification on every set, even when the value is unchanged.
        /// </summary>
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                _isLoading = value;
                RaisePropertyChanged("IsLoading", true);
            }
        }
        /// <summary>
        /// Worked timing: a task done in 200 ms never shows IsLoading and returns after about 500
        /// ms. A task done at 800 ms still keeps IsLoading from 0.5 s to about 1.5 s. A 3 s task
        /// returns at about 3 s. Exceptions from the task propagate after both properties are
        /// reset.
        /// </summary>
        public async Task ShowLoaderFor(Task task, string actionName)
        {
            OngoingAction = actionName;
            await Task.Delay(500);
            try
            {

                if (!task.IsCompleted)
                {
                    IsLoading = true;
                    await Task.Delay(1000);
                    await task;
                }
                else
                    await task;
            }
            finally
            {
                IsLoading = false;
                OngoingAction = null;
            }
        }
        /// <summary>
        /// Same timing as the non-generic overload, returning the task's result.
        /// </summary>
        public async Task<TResult> ShowLoaderFor<TResult>(Task<TResult> task, string actionName)
        {
            OngoingAction = actionName;
            await Task.Delay(500);
            try
            {

                if (!task.IsCompleted)
                {
                    IsLoading = true;
                    await Task.Delay(1000);
                    return await task;
                }
                return await task;
            }
            finally
            {
                IsLoading = false;
                OngoingAction = null;
            }
        }
    }
}
