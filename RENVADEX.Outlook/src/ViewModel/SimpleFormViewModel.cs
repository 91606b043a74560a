/*
 * View model behind the simple form dialog. OnDataReceived copies titles, size, callbacks and
 * context from a SimpleFormData, loads metadata and then runs a search with the data's filter. The
 * OK command runs the form's "DialogResultOK" client scripts in sort order, first against each
 * script's own field and then against every target that answered a broadcast. It then closes the
 * window, awaits OKAction and publishes that outcome through OkCommandResult. Search, scope change
 * and clear commands act on two optional fields, "SearchTarget" and "SelectTarget". Cleanup
 * cancels an OK result that is still pending.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Error;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Script;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Utilities.Logging;
using NetOffice.OutlookApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows;
using NOUI = NetOffice.OutlookApi.Enums.OlMailRecipientType;

#nullable enable
namespace RENVADEX.Outlook.ViewModel
{
    public class SimpleFormViewModel : BaseFormViewModel<SimpleFormData>
    {
        /// <summary>
        /// Set only from the data in OnDataReceived, so it stays null until data arrives.
        /// </summary>
        private string? _viewName = null;
        public override string? ViewName => _viewName;
        public override string TicketType { get; set; } = string.Empty;

        #region Private fields
        // Task Completion for the Ok Command
        private TaskCompletionSource<object?> OkCommandTaskCompletion = new TaskCompletionSource<object?>();
        private string? _title = null;
        private string? _subTitle = null;
        /// <summary>
        /// Default size that is kept when the data gives zero or any negative value other than -1.
        /// </summary>
        private double _width = 650;
        private double _height = 250;
        private bool _sizeToContentWidth = false;
        private bool _sizeToContentHeight = false;
        private string? _type = null;
        #endregion
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="viewID"></param>
        /// <param name="getHandle"></param>
        public SimpleFormViewModel(int viewID, Func<IntPtr>? getHandle) : base(viewID, getHandle)
        {
            //Set the IsEditing flag to ture by default. The addin always show form in edit mode. View mode is 
            //used by the workflow which display the form in real time.
            IsEditing = true;
            // A fresh token per instance scopes the registration below, so only interaction
            // messages sent with this form's token reach it.
            Token = new object();

            Messenger.Default.Register<NotificationMessage<InteractionCommandData>>(this, Token, msg =>
            {
                // A null message or content yields null rather than false, so only an unhandled
                // interaction triggers OK.
                if (msg?.Content?.Handled == false)
                    OkCommand.Execute(null);
            });
        }

        /// <summary>
        /// Implements the abstract method. Which gets simply called after the constructor.
        /// </summary>
        /// <param name="data"></param>
        public override void OnDataReceived(SimpleFormData data)
        {
            // With null data nothing is copied and no metadata load or search is started.
            if (data != null)
            {
                Title = data.Title;
                SubTitle = data.SubTitle;
                SendProxyDelegateMapper = data.SendProxyDelegateMapper;
                OKAction = data.OKAction;
                _viewName = data.ViewName;
                TicketType = data.TicketType;
                Type = data.Type;
                Context = data.Context;

                // Width of 0 or a negative other than -1 leaves the 650 default; -1 switches to
                // sizing by content. Height follows the same rule.
                if (data.Width > 0)
                {
                    Width = data.Width;
                }
                else if (data.Width == -1)
                {
                    SizeToContentWidth = true;
                }

                if (data.Height > 0)
                {
                    Height = data.Height;
                }
                else if (data.Height == -1)
                {
                    SizeToContentHeight = true;
                }

                // Once metadata loading calls back, the search is queued on the dispatcher with
                // the data's filter. SearchCommand does nothing when neither search field exists.
                LoadMetaData(() =>
                {
                    Dispatcher.InvokeAsync(() =>
                    {
                        SearchCommand?.Execute(data.Filter);
                    });
                });
            }
        }

        /// <summary>
        /// Receives ProxyDelegateMapper after a successful OK run.
        /// </summary>
        private Action<Func<object, Task>>? SendProxyDelegateMapper { get; set; }
        private Func<IRemedyForm, Task<object>>? OKAction { get; set; }

        /// <summary>
        /// Completes with OKAction's result or faults with its exception. It faults with
        /// OperationCanceledException if Cleanup runs while it is pending. Without an OKAction the
        /// OK path never sets it, so it stays pending unless Cleanup cancels it.
        /// </summary>
        public Task<object?> OkCommandResult => OkCommandTaskCompletion.Task;

        /// <summary>
        /// Gets the Title property.
        /// </summary>
        public string? Title
        {
            set
            {
                // Returns early on an equal value, so PropertyChanged is raised only on a real
                // change. The other properties follow the same pattern.
                if (_title == value) return;
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
            get => _title;
        }

        /// <summary>
        /// Gets the SubTitle property.
        /// </summary>
        public string? SubTitle
        {
            set
            {
                if (_subTitle == value) return;
                _subTitle = value;
                RaisePropertyChanged(nameof(SubTitle));
            }
            get => _subTitle;
        }

        /// <summary>
        /// Gets the Width binding property.
        /// </summary>
        public double Width
        {
            set
            {
                // Exact double comparison; a width set to the value it already has raises no
                // notification.
                if (_width == value) return;
                _width = value;
                RaisePropertyChanged(nameof(Width));
            }
            get => _width;
        }
        /// <summary>
        /// Gets the Height binding property.
        /// </summary>
        public double Height
        {
            set
            {
                if (_height == value) return;
                _height = value;
                RaisePropertyChanged(nameof(Height));
            }
            get => _height;
        }

        /// <summary>
        /// Gets the SizeToContentWidth binding property.
        /// </summary>
        public bool SizeToContentWidth
        {
            set
            {
                if (_sizeToContentWidth == value) return;
                _sizeToContentWidth = value;
                RaisePropertyChanged(nameof(SizeToContentWidth));
            }
            get => _sizeToContentWidth;
        }
        /// <summary>
        /// Gets the SizeToContentHeight binding property.
        /// </summary>
        public bool SizeToContentHeight
        {
            set
            {
                if (_sizeToContentHeight == value) return;
                _sizeToContentHeight = value;
                RaisePropertyChanged(nameof(SizeToContentHeight));
            }
            get => _sizeToContentHeight;
        }

        /// <summary>
        /// Gets the Type binding property.
        /// </summary>
        public string? Type
        {
            set
            {
                if (_type == value) return;
                _type = value;
                RaisePropertyChanged(nameof(Type));
            }
            get => _type;
        }

        /// <summary>
        /// Cleanup function.
        /// </summary>
        public override void Cleanup()
        {
            try
            {
                //This is here to give a chance to the view model do any necessary clean 
                //up when the form closes.
                if (OkCommandTaskCompletion.Task.Status == TaskStatus.WaitingForActivation)
                    OkCommandTaskCompletion.SetException(new OperationCanceledException());
                // The pending check matters because OK calls Cleanup after the result has been
                // set. Calling SetException then would throw, since the status is no longer
                // WaitingForActivation. Any exception from this or from base cleanup is logged as
                // a warning and swallowed.
                base.Cleanup();
            }
            catch (Exception e)
            {
                Logger.Write(Shared.Utilities.Logging.LogLevel.Warning, e);
            }
        }

        #region OkCommand command

        private RelayCommand? _okCommand;

        /// <summary>
        /// Gets the OkCommand.
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                // Created on first access and reused afterwards, so the CanExecute delegate is
                // bound once.
                return _okCommand ?? (_okCommand = new RelayCommand(
                    ExecuteOkCommand,
                    CanExecuteOkCommand));
            }
        }

        private void ExecuteOkCommand()
        {
            // Re-checks the condition, so a call with no selected target in "SelectTarget" does
            // nothing.
            if (!OkCommand.CanExecute(null))
                return;

            //since every form view has OK button, we put the script running here.
            LoadPropertiesTask = new NotifyTaskCompletion<bool>(async () =>
            {
                try
                {
                    //Run DialogResultOK script assocatied with the form.
                    var scripts = Scripts?.Where(s => string.Equals(s.Type, "DialogResultOK")).OrderBy(s => s.SortOrder).ToList();
                    // Scripts is filtered to "DialogResultOK" scripts ordered by SortOrder. It is
                    // null only when Scripts is null; an empty list still builds a context but
                    // runs nothing.
                    if (scripts != null)
                    {
                        // Collects the distinct objects that answered the broadcast, shared by all
                        // scripts.
                        var _targets = new List<object?>();
                        //Run script
                        var context = ScriptingContextFactory.GetContext(Cts.Token, this,
                            null, null, null, null, null, null);

                        // Each script broadcasts its field value, looked up by a key such as "$7$"
                        // for FieldId 7. Any recipient replying through the callback adds its
                        // target once, and the Contains check drops repeats.
                        scripts.ForEach(s =>
                        {
                            Messenger.Default.Send(new NotificationMessageAction<object?>(this, this[$"${s.FieldId}$"], "DialogResultOK", (target) =>
                            {
                                if (!_targets.Contains(target))
                                {
                                    _targets.Add(target);
                                }
                            }));
                        });

                        //The first one is the current form;
                        await scripts.ForEachAsync(async s =>
                        {
                            // Each script first runs against its own field with no target.
                            context.@this = this[$"${s.FieldId}$"];
                            context.Target = null;
                            // A failing script run is logged and the loop carries on with the
                            // remaining runs.
                            try
                            {
                                await ScriptAPIProvider.RunClientScriptAsync(s, context, Cts.Token).ConfigureAwait(false);
                            }
                            catch (Exception e)
                            {
                                Logger.Error(e);
                            }

                            //Then the rest
                            await _targets.ForEachAsync(async t =>
                            {
                                // The same script then runs once per collected target. Because
                                // _targets was filled for all scripts, each script runs against
                                // targets gathered by any script.
                                try
                                {
                                    context.Target = t;
                                    await ScriptAPIProvider.RunClientScriptAsync(s, context, Cts.Token).ConfigureAwait(false);
                                }
                                catch (Exception e)
                                {
                                    Logger.Error(e);
                                }
                            }, true);

                        }, true);

                        // The context is shared, so any run that set Cancel stops the OK path: the
                        // window stays open and the task yields false.
                        if (context.Cancel == true)
                            return false;
                    }

                    // Cleanup is marked deferred whenever a callback still gets this view model or
                    // its mapper after the window closes. In the OKAction case Cleanup is then
                    // called explicitly below.
                    DeferCleanup = SendProxyDelegateMapper != null || OKAction != null;
                    //Close the window and finish the task.
                    NotifyWindowToClose();

                    if (OKAction != null)
                    {
                        try
                        {
                            // OKAction gets this view model as the form, and its result or
                            // exception is passed on to OkCommandResult.
                            var result = await OKAction(this);
                            OkCommandTaskCompletion.SetResult(result);
                        }
                        catch (Exception e)
                        {
                            OkCommandTaskCompletion.SetException(e);
                        }

                        //wait for idle to finish cleaning up. Other wise, VS will complain:
                        //System.Runtime.InteropServices.COMException (0x8001010E): Application is busy.
                        await Dispatcher.InvokeAsync(() =>
                        {
                            Cleanup();
                        }, System.Windows.Threading.DispatcherPriority.ContextIdle);
                    }

                    // Runs even when OKAction failed, since that failure was caught above; it also
                    // runs when there is no OKAction.
                    SendProxyDelegateMapper?.Invoke(ProxyDelegateMapper);

                    return true;
                }
                catch (Exception e)
                {
                    // Any other failure is logged and yields false; OkCommandResult is not set
                    // here and stays pending.
                    Logger.OnError(Shared.Utilities.Logging.LogLevel.Error, e);
                    return false;
                }
            });
        }

        private bool CanExecuteOkCommand()
        {
            try
            {
                // When a "SelectTarget" field exists, OK needs a selected item. Without that
                // field, or if the lookup throws after publishing an error, OK is allowed.
                var fvm = Fields["SelectTarget"];
                if (fvm != null)
                {
                    return fvm.SelectedItem != null;
                }
            }
            catch (Exception e)
            {
                PublishError(new ErrorMessage(this, this, e));
            }

            return true;
        }

        #endregion

        #region SearchCommand

        private RelayCommand<string>? _searchCommand;

        /// <summary>
        /// Gets the SearchCommand.
        /// </summary>
        public RelayCommand<string> SearchCommand
        {
            get
            {
                return _searchCommand
                    ?? (_searchCommand = new RelayCommand<string>(
                    ExecuteSearchCommand,
                    CanExecuteSearchCommand));
            }
        }

        //Perform search
        private void ExecuteSearchCommand(string? filter)
        {
            try
            {
                if (!SearchCommand.CanExecute(filter))
                    return;

                // The filter goes to each of the two fields that exists, so both show the same
                // query.
                var fvm = Fields["SearchTarget"];
                if (fvm != null)
                    fvm.Filter = filter;

                var fvm1 = Fields["SelectTarget"];
                if (fvm1 != null)
                    fvm1.Filter = filter;
            }
            catch (Exception e)
            {
                PublishError(new ErrorMessage(this, this, e));
            }
        }

        private bool CanExecuteSearchCommand(string? param)
        {
            // Enabled as long as at least one of the two search fields exists; the clear and scope
            // commands use the same test.
            return Fields["SearchTarget"] != null || Fields["SelectTarget"] != null;
        }

        #endregion


        #region ScopeChangedCommand
        private RelayCommand<object>? _scopeChangedCommand;

        /// <summary>
        /// Gets the ScopeChangedCommand.
        /// </summary>
        public RelayCommand<object> ScopeChangedCommand
        {
            get
            {
                return _scopeChangedCommand
                    ?? (_scopeChangedCommand = new RelayCommand<object>(
                    ExecuteScopeChangedCommand,
                    CanExecuteScopeChangedCommand));
            }
        }

        //Perform search
        private void ExecuteScopeChangedCommand(object? param)
        {
            try
            {
                // Only a scope change raised by an RenvadexProvider is handled; the new provider goes
                // to both search fields and their filters reset.
                if (param is RoutedEventArgs e && e.OriginalSource is RenvadexProvider provider)
                {
                    //Reset the search field and notify its view
                    var fvm = Fields["SearchTarget"];
                    if (fvm != null)
                    {
                        // The provider is set before the filter is reset, so both fields start
                        // empty against the new scope.
                        fvm.SetProvider(provider);
                        fvm.Filter = null;
                    }

                    var fvm1 = Fields["SelectTarget"];
                    if (fvm1 != null)
                    {
                        fvm1.SetProvider(provider);
                        fvm1.Filter = null;
                    }
                }
            }
            catch (Exception exc)
            {
                PublishError(new ErrorMessage(this, this, exc));
            }
        }

        private bool CanExecuteScopeChangedCommand(object? param)
        {
            return Fields["SearchTarget"] != null || Fields["SelectTarget"] != null;
        }
        #endregion

        #region OnClearCommand

        private RelayCommand<object>? _onClearCommand;

        /// <summary>
        /// Gets the OnClearCommand.
        /// </summary>
        public RelayCommand<object> OnClearCommand
        {
            get
            {
                return _onClearCommand
                    ?? (_onClearCommand = new RelayCommand<object>(
                    ExecuteOnClearCommand,
                    CanExecuteOnClearCommand));
            }
        }

        //Clear the search field and notofy its view to display nothing.
        private void ExecuteOnClearCommand(object? param)
        {
            try
            {
                if (!OnClearCommand.CanExecute(param))
                    return;

                var fvm = Fields["SearchTarget"];
                if (fvm != null)
                {
                    fvm.Filter = null;
                    // Both the filter and the loaded items are cleared, leaving the field's view
                    // with nothing to show.
                    fvm.ItemsSource.Clear();
                }

                var fvm1 = Fields["SelectTarget"];
                if (fvm1 != null)
                {
                    fvm1.Filter = null;
                    fvm1.ItemsSource.Clear();
                }
            }
            catch (Exception e)
            {
                PublishError(new ErrorMessage(this, this, e));
            }
        }

        private bool CanExecuteOnClearCommand(object param)
        {
            return Fields["SearchTarget"] != null || Fields["SelectTarget"] != null;
        }

        #endregion
    }
}
