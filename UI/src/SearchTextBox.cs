using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVADEX.Shared.Utilities;

namespace UI
{
    /// <summary>
    /// A text box that raises Search: in Instant (Filter) mode when the text has changed and typing
    /// pauses, in Delayed (Search) mode on Enter. Escape clears the text and raises OnClear.
    /// SearchScope tells what the text searches; a change of it raises ScopeChanged.
    /// </summary>
    public class SearchTextBox : TextBox
    {
        public static readonly RoutedEvent SearchEvent = EventManager.RegisterRoutedEvent("Search", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SearchTextBox));
        public static readonly RoutedEvent OnClearEvent = EventManager.RegisterRoutedEvent("OnClear", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SearchTextBox));
        public static readonly RoutedEvent ScopeChangedEvent = EventManager.RegisterRoutedEvent("ScopeChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SearchTextBox));

        public static readonly DependencyProperty SearchModeProperty = DependencyProperty.Register("SearchMode", typeof(SearchMode), typeof(SearchTextBox), new PropertyMetadata(SearchMode.Instant));
        public static readonly DependencyProperty SearchScopeProperty = DependencyProperty.Register("SearchScope", typeof(object), typeof(SearchTextBox),
            new PropertyMetadata(null, (d, e) => ((SearchTextBox)d).RaiseEvent(new RoutedEventArgs(ScopeChangedEvent))));
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(object), typeof(SearchTextBox),
            new PropertyMetadata(null, (d, e) => ((SearchTextBox)d).SearchScope = e.NewValue));

        // The pause in typing, in milliseconds, after which Instant mode searches.
        private readonly DelayedActionToken _instantSearch = new DelayedActionToken(500);

        public event RoutedEventHandler Search
        {
            add { AddHandler(SearchEvent, value); }
            remove { RemoveHandler(SearchEvent, value); }
        }

        public event RoutedEventHandler OnClear
        {
            add { AddHandler(OnClearEvent, value); }
            remove { RemoveHandler(OnClearEvent, value); }
        }

        public event RoutedEventHandler ScopeChanged
        {
            add { AddHandler(ScopeChangedEvent, value); }
            remove { RemoveHandler(ScopeChangedEvent, value); }
        }

        public SearchMode SearchMode
        {
            get { return (SearchMode)GetValue(SearchModeProperty); }
            set { SetValue(SearchModeProperty, value); }
        }

        public object SearchScope
        {
            get { return GetValue(SearchScopeProperty); }
            set { SetValue(SearchScopeProperty, value); }
        }

        /// <summary>
        /// The selected scope value; setting it makes it the SearchScope.
        /// </summary>
        public object SelectedValue
        {
            get { return GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        /// <summary>
        /// True from a search on a non-empty text until the text is cleared.
        /// </summary>
        public bool IsSearchTriggered { get; private set; }

        public void RaiseSearchEvent()
        {
            _instantSearch.Cancel();
            IsSearchTriggered = !string.IsNullOrEmpty(Text);
            RaiseEvent(new RoutedEventArgs(SearchEvent));
        }

        /// <summary>
        /// Empties the text and raises OnClear.
        /// </summary>
        public void ClearText()
        {
            Text = string.Empty;
            _instantSearch.Cancel();
            IsSearchTriggered = false;
            RaiseEvent(new RoutedEventArgs(OnClearEvent));
        }

        public void MoveCaretToEnd()
        {
            CaretIndex = Text?.Length ?? 0;
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (string.IsNullOrEmpty(Text))
                IsSearchTriggered = false;
            if (SearchMode == SearchMode.Instant)
                _instantSearch.InvokeAction(RaiseSearchEvent, Dispatcher);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Enter && SearchMode == SearchMode.Delayed)
            {
                RaiseSearchEvent();
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                ClearText();
                e.Handled = true;
            }
            else
                base.OnKeyDown(e);
        }
    }
}
