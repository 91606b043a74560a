using System.Linq;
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
    /// The result list of the side panel: a ListBox of the view model's ItemsView, its rows drawn
    /// by the server's ticket template. While a reload runs, FreezeFrame can keep the old picture
    /// on screen; it goes when ReloadCount changes.
    /// </summary>
    public class ITSMlistBox : UserControl
    {
        public static readonly DependencyProperty ReloadCountProperty =
            DependencyProperty.Register("ReloadCount", typeof(int), typeof(ITSMlistBox), new PropertyMetadata(0, (d, e) => ((ITSMlistBox)d).Unfreeze()));

        public static readonly DependencyProperty ActionButtonLabelVisibilityProperty =
            DependencyProperty.Register("ActionButtonLabelVisibility", typeof(Visibility), typeof(ITSMlistBox), new PropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty MailTemplateContextMenuProperty =
            DependencyProperty.Register("MailTemplateContextMenu", typeof(ContextMenu), typeof(ITSMlistBox), new PropertyMetadata(null));

        /// <summary>
        /// The category of the server's XAML templates that draw a ticket row.
        /// </summary>
        internal const string TicketTemplateCategory = "ListItem";

        private readonly ListBox list = new ListBox { ItemTemplateSelector = Xaml.XamlItemTemplateSelector, HorizontalContentAlignment = HorizontalAlignment.Stretch };
        private readonly Image frozenFrame = new Image { Stretch = Stretch.None, HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top, Visibility = Visibility.Collapsed };

        public ITSMlistBox()
        {
            // The rows are drawn by the template of the server that the items come from.
            list.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(TalreNiaViewModel.ItemsView)) { NotifyOnTargetUpdated = true });
            list.TargetUpdated += (sender, e) => UI.Xaml.SetXamlTemplate(list, TicketTemplate);
            // A selected row is the pane's active ticket, which loads its work infos.
            list.SelectionChanged += (sender, e) => (list.SelectedItem as IActivable)?.Activate();
            Loaded += (sender, e) => { if (MailTemplateContextMenu == null) InvalidateMailTemplatesMenu(); };
            var grid = new Grid();
            grid.Children.Add(list);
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
        /// The current server's ticket template: the one of its category with the highest Priority.
        /// </summary>
        internal static string TicketTemplate => Globals.CurrentServer?.GetXamlTemplates()?
            .Where(t => t.Categories?.Contains(TicketTemplateCategory) == true).OrderByDescending(t => t.Priority).FirstOrDefault()?.Value;

        /// <summary>
        /// The ticket template built, as the rows' selector builds and keeps it (a popped-out ticket
        /// shows the same).
        /// </summary>
        internal static DataTemplate TicketDataTemplate
        {
            get
            {
                var xaml = TicketTemplate;
                return UI.Xaml.TryGetOrBuildDataTemplate(xaml?.GetHashCode().ToString(), xaml, out DataTemplate template) ? template : null;
            }
        }

        /// <summary>
        /// Makes the mail template menu again from the template folder chosen in the settings: one
        /// item per template, tagged "EntryID,StoreID", that e-mails the ticket of the row it is
        /// opened on with that template.
        /// </summary>
        public void InvalidateMailTemplatesMenu()
        {
            MailTemplateContextMenu = MailTemplatesMenu();
        }

        /// <summary>
        /// The mail template menu, null when the template folder holds none.
        /// </summary>
        internal static ContextMenu MailTemplatesMenu()
        {
            var menu = new ContextMenu();
            foreach (var template in OutlookUtil.GetMailTemplates())
            {
                var item = new MenuItem { Header = template.Key, Tag = template.Value };
                item.CommandParameter = item;
                item.SetBinding(MenuItem.CommandProperty, new Binding("PlacementTarget.DataContext." + nameof(TalreNiaItemViewModel.Email_MenuItem_Command)) { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ContextMenu), 1) });
                menu.Items.Add(item);
            }
            return menu.HasItems ? menu : null;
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
            if (list.ActualWidth < 1 || list.ActualHeight < 1) return;
            var dpi = VisualTreeHelper.GetDpi(list);
            var bitmap = new RenderTargetBitmap((int)(list.ActualWidth * dpi.DpiScaleX), (int)(list.ActualHeight * dpi.DpiScaleY), dpi.PixelsPerInchX, dpi.PixelsPerInchY, PixelFormats.Pbgra32);
            bitmap.Render(list);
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
            DependencyObject element = list;
            while (element != null && !(element is ScrollViewer))
                element = VisualTreeHelper.GetChildrenCount(element) > 0 ? VisualTreeHelper.GetChild(element, 0) : null;
            return element as ScrollViewer;
        }
    }
}
