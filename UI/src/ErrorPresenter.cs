using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace UI
{
    /// <summary>
    /// Shows an error (ErrorException) and a list of errors (ItemsSource), each with a details and
    /// a dismiss button. The buttons raise OnExceptionDetail and OnDismiss; dismissing
    /// ErrorException also clears it. An error in the list is an Exception or an error message
    /// with Exception, ErrorID and Context properties.
    /// </summary>
    public class ErrorPresenter : ItemsControl
    {
        public static readonly RoutedCommand ShowDetailCommand = new RoutedCommand("ShowDetail", typeof(ErrorPresenter));
        public static readonly RoutedCommand DismissCommand = new RoutedCommand("Dismiss", typeof(ErrorPresenter));

        public static readonly DependencyProperty ErrorExceptionProperty = DependencyProperty.Register("ErrorException", typeof(Exception), typeof(ErrorPresenter), new PropertyMetadata(null));

        public event SendFeedbackHandler OnExceptionDetail;
        public event SendFeedbackHandler OnDismiss;

        static ErrorPresenter()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ErrorPresenter), new FrameworkPropertyMetadata(typeof(ErrorPresenter)));
        }

        public ErrorPresenter()
        {
            CommandBindings.Add(new CommandBinding(ShowDetailCommand, (sender, e) => OnExceptionDetail?.Invoke(this, GetFeedback(e.Parameter))));
            CommandBindings.Add(new CommandBinding(DismissCommand, (sender, e) => Dismiss(e.Parameter)));
        }

        public Exception ErrorException
        {
            get { return (Exception)GetValue(ErrorExceptionProperty); }
            set { SetValue(ErrorExceptionProperty, value); }
        }

        private void Dismiss(object error)
        {
            var feedback = GetFeedback(error);
            if (error != null && ReferenceEquals(error, ErrorException))
                ErrorException = null;
            OnDismiss?.Invoke(this, feedback);
        }

        private static FeedbackEventArgs GetFeedback(object error)
        {
            if (error == null || error is Exception)
                return new FeedbackEventArgs(error as Exception);

            var properties = TypeDescriptor.GetProperties(error);
            return new FeedbackEventArgs(
                properties["Exception"]?.GetValue(error) as Exception,
                properties["ErrorID"]?.GetValue(error) as string,
                properties["Context"]?.GetValue(error));
        }
    }
}
