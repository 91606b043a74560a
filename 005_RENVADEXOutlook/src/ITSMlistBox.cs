using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RENVADEX.Outlook.Properties;
using RENVADEX.Outlook.ViewModel;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// The result list of the side panel: the items of the view model's ItemsView, drawn by the
    /// server's XAML templates. While a reload runs, FreezeFrame can keep the old picture on
    /// screen; it goes when ReloadCount changes.
    /// </summary>
    public class ITSMlistBox : UserControl
    {
        public static readonly DependencyProperty ReloadCountProperty =
            DependencyProperty.Register("ReloadCount", typeof(int), typeof(ITSMlistBox), new PropertyMetadata(0, (d, e) => ((ITSMlistBox)d).Unfreeze()));

        public static readonly DependencyProperty ActionButtonLabelVisibilityProperty =
            DependencyProperty.Register("ActionButtonLabelVisibility", typeof(Visibility), typeof(ITSMlistBox), new PropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty MailTemplateContextMenuProperty =
            DependencyProperty.Register("MailTemplateContextMenu", typeof(ContextMenu), typeof(ITSMlistBox), new PropertyMetadata(null));

        private readonly TreeView tree = new TreeView { ItemTemplateSelector = Xaml.XamlItemTemplateSelector };
        private readonly Image frozenFrame = new Image { Stretch = Stretch.None, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top, Visibility = Visibility.Collapsed };

        public ITSMlistBox()
        {
            tree.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(TalreNiaViewModel.ItemsView)));
            var grid = new Grid();
            grid.Children.Add(tree);
            grid.Children.Add(frozenFrame);
            Content = grid;
            ActionButtonLabelVisibility = Settings.Default.DisplayButtonLabel ? Visibility.Visible : Visibility.Collapsed;
        }

        public TalreNiaViewModel VM => DataContext as TalreNiaViewModel;

        internal Api.Explorer ParentExplorer { get; set; }

        public int ReloadCount
        {
            get { return (int)GetValue(ReloadCountProperty); }
            set { SetValue(ReloadCountProperty, value); }
        }

        /// <summary>
        /// The action bars of the items take their label visibility from here.
        /// </summary>
        public Visibility ActionButtonLabelVisibility
        {
            get { return (Visibility)GetValue(ActionButtonLabelVisibilityProperty); }
            set { SetValue(ActionButtonLabelVisibilityProperty, value); }
        }

        public ContextMenu MailTemplateContextMenu
        {
            get { return (ContextMenu)GetValue(MailTemplateContextMenuProperty); }
            set { SetValue(MailTemplateContextMenuProperty, value); }
        }

        public double VerticalOffset => GetScrollViewer()?.VerticalOffset ?? 0;

        /// <summary>
        /// Drops the mail template menu, so that it is made again with the current templates.
        /// </summary>
        public void InvalidateMailTemplatesMenu()
        {
            MailTemplateContextMenu = null;
        }

        public void ResetActiveItemPosition()
        {
            GetScrollViewer()?.ScrollToTop();
        }

        /// <summary>
        /// Shows the current picture of the list over it until the next reload ends.
        /// </summary>
        public void FreezeFrame()
        {
            if (tree.ActualWidth < 1 || tree.ActualHeight < 1) return;
            var dpi = VisualTreeHelper.GetDpi(tree);
            var bitmap = new RenderTargetBitmap((int)(tree.ActualWidth * dpi.DpiScaleX), (int)(tree.ActualHeight * dpi.DpiScaleY), dpi.PixelsPerInchX, dpi.PixelsPerInchY, PixelFormats.Pbgra32);
            bitmap.Render(tree);
            frozenFrame.Source = bitmap;
            frozenFrame.Visibility = Visibility.Visible;
        }

        private void Unfreeze()
        {
            frozenFrame.Visibility = Visibility.Collapsed;
            frozenFrame.Source = null;
        }

        private ScrollViewer GetScrollViewer()
        {
            DependencyObject element = tree;
            while (element != null && !(element is ScrollViewer))
                element = VisualTreeHelper.GetChildrenCount(element) > 0 ? VisualTreeHelper.GetChild(element, 0) : null;
            return element as ScrollViewer;
        }
    }
}
