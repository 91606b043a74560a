/*
 * A WPF content control that lives in its own topmost PopupWindows host. Hover, move, leave and
 * click handlers on target elements drive two dispatcher timers, and those timers open the card in
 * brief form or close it. The card also closes on Escape, deactivation while unpinned, IsOpen or
 * IsEnabled turning false, the main window closing, or its PlacementTarget unloading.
 * ResetPosition places the host next to PlacementTarget, and SetPosition clamps it to the
 * monitor's working area. Window geometry is saved on close and restored when a new host is
 * created. Pinning can move the content into a standalone clone popup.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using RENVADEX.Shared.Utilities.Logging;
using UI.Utilities.Helpers;

namespace UI.Controls
{
    [TemplatePart(Name = "PART_CloseButton", Type = typeof(Button))]
    [TemplatePart(Name = "PART_PinButton", Type = typeof(ToggleButton))]
    public class PinnablePopup : ContentControl, IContainerGuest
    {
        /// <summary>
        /// Gap in device-independent units that SetPosition leaves between the host window and the
        /// edge of the working area after clamping.
        /// </summary>
        private const double WorkingAreaMargin = 10d;
        private const string CloseButtonName = "PART_CloseButton";
        private const string PinButtonName = "PART_PinButton";
        private const string ContentName = "PART_Content";

        private static Category _logger;

        private Button _closeButton;
        private ToggleButton _pinButton;
        private ContentPresenter _content;
        private DispatcherTimer _hoverOnTimer;
        private DispatcherTimer _hoverOffTimer;
        /// <summary>
        /// Re-entrancy guard for ForceCloseControl. Closing sets IsOpen to false, which fires
        /// HandleIsOpenPropertyChanged, and that would otherwise start a second close.
        /// </summary>
        private bool _closing;
        /// <summary>
        /// True only for clones made by DuplicateCard. Standalone cards show in the taskbar, skip
        /// ResetPosition on load, ignore PlacementTarget unloading and never duplicate again when
        /// pinned.
        /// </summary>
        private bool _isStandalone;
        /// <summary>
        /// Set when ResetPosition shrinks the content to fit the screen. The next SizeChanged then
        /// runs ResetPosition again with the final size and clears the flag.
        /// </summary>
        private bool _isPositionDirty;

        /// <summary>
        /// Geometry captured by SaveContainerPositionAndSize when the card closes.
        /// RestaureContainerPositionAndSize applies it to the next host window.
        /// </summary>
        private Point? ContainerPosition;
        private Size? ContainerSize;
        private SizeToContent? ContainerSizeToContent;
        /// <summary>
        /// Working-area size found by the last ResetPosition. MeasureOverride uses it to remeasure
        /// content that would not fit the screen.
        /// </summary>
        private Size? CurrentScreenSize;
        private Size? InitialConstraintScreenSize;
        /// <summary>
        /// When true, ResetPosition returns at once, so a restored position the user dragged to is
        /// kept instead of being recomputed from PlacementTarget.
        /// </summary>
        private bool Restaured;
        /// <summary>
        /// Set only by HandleContainerWindowLocationChanged, that is, by moves of the active host
        /// that this code did not make itself.
        /// </summary>
        private bool IsLocationChanged;
        /// <summary>
        /// Raised around every programmatic write of the host's Left and Top, so
        /// HandleContainerWindowLocationChanged does not count those writes as user moves.
        /// </summary>
        private bool _updatingLocation;

        public static readonly DependencyProperty ResizeModeProperty;
        public static readonly DependencyProperty DuplicateOnPinningProperty;
        public static readonly DependencyProperty IsOpenProperty;
        public static readonly DependencyProperty IsPinnedProperty;
        public static readonly DependencyProperty IsPinnableProperty;
        public static readonly DependencyProperty IsFloatingProperty;
        public static readonly DependencyProperty IsExpandedProperty;
        public static readonly DependencyProperty IsSuppressedProperty;
        public static readonly DependencyProperty DetailsHeightProperty;
        public static readonly DependencyProperty CloseButtonVerticalOffsetProperty;
        public static readonly DependencyProperty SelectedTabIndexProperty;
        public static readonly DependencyProperty PlacementTargetProperty;
        public static readonly DependencyProperty PlacementProperty;
        public static readonly DependencyProperty HorizontalOffsetProperty;
        public static readonly DependencyProperty VerticalOffsetProperty;
        public static readonly DependencyProperty HoverOnTargetProperty;
        public static readonly DependencyProperty HoverOffTargetProperty;
        public static readonly DependencyProperty ClickTargetProperty;
        public static readonly DependencyProperty SingleClickActionTargetProperty;
        public static readonly DependencyProperty OnTimerDelayProperty;
        public static readonly DependencyProperty OffTimerHoverDelayProperty;
        public static readonly DependencyProperty OffTimerClickDelayProperty;

        private PopupWindows _containerWindow;
        /// <summary>
        /// The main window whose Closing and Closed events are hooked. It is kept so
        /// UnsubscribeFromMainWindowEvents can detach from the same instance even after
        /// Application.MainWindow changes.
        /// </summary>
        private Window _mainWindowSubscribedTo;
        /// <summary>
        /// Main window recorded in HandleMainWindowClosing. HandleMainWindowClosed compares it with
        /// the sender to tell whether that window was the main one when it closed.
        /// </summary>
        private Window _mainWindowDuringClosing;

        public event EventHandler Closed;
        public event EventHandler Pinned;

        public ResizeMode ResizeMode
        {
            get { return (ResizeMode)GetValue(ResizeModeProperty); }
            set { SetValue(ResizeModeProperty, value); }
        }

        public bool DuplicateOnPinning
        {
            get { return (bool)GetValue(DuplicateOnPinningProperty); }
            set { SetValue(DuplicateOnPinningProperty, value); }
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public bool IsPinned
        {
            get { return (bool)GetValue(IsPinnedProperty); }
            set { SetValue(IsPinnedProperty, value); }
        }

        public bool IsPinnable
        {
            get { return (bool)GetValue(IsPinnableProperty); }
            set { SetValue(IsPinnableProperty, value); }
        }

        public bool IsFloating
        {
            get { return (bool)GetValue(IsFloatingProperty); }
            set { SetValue(IsFloatingProperty, value); }
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        public int SelectedTabIndex
        {
            get { return (int)GetValue(SelectedTabIndexProperty); }
            set { SetValue(SelectedTabIndexProperty, value); }
        }

        public bool IsSuppressed
        {
            get { return (bool)GetValue(IsSuppressedProperty); }
            set { SetValue(IsSuppressedProperty, value); }
        }

        public double DetailsHeight
        {
            get { return (double)GetValue(DetailsHeightProperty); }
            set { SetValue(DetailsHeightProperty, value); }
        }

        public double CloseButtonVerticalOffset
        {
            get { return (double)GetValue(CloseButtonVerticalOffsetProperty); }
            set { SetValue(CloseButtonVerticalOffsetProperty, value); }
        }

        public FrameworkElement PlacementTarget
        {
            get { return (FrameworkElement)GetValue(PlacementTargetProperty); }
            set { SetValue(PlacementTargetProperty, value); }
        }

        public PlacementMode Placement
        {
            get { return (PlacementMode)GetValue(PlacementProperty); }
            set { SetValue(PlacementProperty, value); }
        }

        public double HorizontalOffset
        {
            get { return (double)GetValue(HorizontalOffsetProperty); }
            set { SetValue(HorizontalOffsetProperty, value); }
        }

        public double VerticalOffset
        {
            get { return (double)GetValue(VerticalOffsetProperty); }
            set { SetValue(VerticalOffsetProperty, value); }
        }

        public FrameworkElement HoverOnTarget
        {
            get { return (FrameworkElement)GetValue(HoverOnTargetProperty); }
            set { SetValue(HoverOnTargetProperty, value); }
        }

        public FrameworkElement HoverOffTarget
        {
            get { return (FrameworkElement)GetValue(HoverOffTargetProperty); }
            set { SetValue(HoverOffTargetProperty, value); }
        }

        public FrameworkElement ClickTarget
        {
            get { return (FrameworkElement)GetValue(ClickTargetProperty); }
            set { SetValue(ClickTargetProperty, value); }
        }

        public ButtonBase SingleClickActionTarget
        {
            get { return (ButtonBase)GetValue(SingleClickActionTargetProperty); }
            set { SetValue(SingleClickActionTargetProperty, value); }
        }

        public int OnTimerDelay
        {
            get { return (int)GetValue(OnTimerDelayProperty); }
            set { SetValue(OnTimerDelayProperty, value); }
        }

        public int OffTimerHoverDelay
        {
            get { return (int)GetValue(OffTimerHoverDelayProperty); }
            set { SetValue(OffTimerHoverDelayProperty, value); }
        }

        public int OffTimerClickDelay
        {
            get { return (int)GetValue(OffTimerClickDelayProperty); }
            set { SetValue(OffTimerClickDelayProperty, value); }
        }

        /// <summary>
        /// Created lazily on first use. The interval is read from OnTimerDelay only at creation, so
        /// a later change to OnTimerDelay takes effect only after OnUnloaded drops this timer and a
        /// new one is built.
        /// </summary>
        private DispatcherTimer HoverOnTimer
        {
            get
            {
                if (_hoverOnTimer == null)
                {
                    _hoverOnTimer = new DispatcherTimer();
                    _hoverOnTimer.Interval = TimeSpan.FromMilliseconds(OnTimerDelay);
                    _hoverOnTimer.Tick += HandleHoverOnTimerTick;
                }
                return _hoverOnTimer;
            }
        }

        /// <summary>
        /// Starts at OffTimerHoverDelay. HandleClickTargetClick lengthens the interval to
        /// OffTimerClickDelay, and each tick puts it back to the hover delay.
        /// </summary>
        private DispatcherTimer HoverOffTimer
        {
            get
            {
                if (_hoverOffTimer == null)
                {
                    _hoverOffTimer = new DispatcherTimer();
                    _hoverOffTimer.Interval = TimeSpan.FromMilliseconds(OffTimerHoverDelay);
                    _hoverOffTimer.Tick += HandleHoverOffTimerTick;
                }
                return _hoverOffTimer;
            }
        }

        public PinnablePopup()
        {
            IsTabStop = false;
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            SizeChanged += PinnablePopup_SizeChanged;
        }

        /// <summary>
        /// Builds a standalone clone for DuplicateCard. The host window is created at once and
        /// shown activated, and its position is written under _updatingLocation so it does not
        /// count as a user move.
        /// </summary>
        internal PinnablePopup(Point startingOffset, Size size, bool isStandalone) : this()
        {
            _isStandalone = isStandalone;
            _containerWindow = CreateContainerWindow(true, _isStandalone);
            _updatingLocation = true;
            _containerWindow.Left = startingOffset.X;
            _containerWindow.Top = startingOffset.Y;
            _updatingLocation = false;
            _containerWindow.ContentWidth = size.Width;
            _containerWindow.ContentHeight = size.Height;
        }

        /// <summary>
        /// Registers the dependency properties. The defaults are: open delay 500 ms,
        /// close-after-hover 750 ms, close-after-click 1500 ms, Placement Bottom, IsPinnable true.
        /// IsOpen binds two-way by default, so closing writes false back to the bound source.
        /// </summary>
        static PinnablePopup()
        {
            _logger = new Category(typeof(PinnablePopup));
            ResizeModeProperty = DependencyProperty.Register("ResizeMode", typeof(ResizeMode), typeof(PinnablePopup));
            DuplicateOnPinningProperty = DependencyProperty.Register("DuplicateOnPinning", typeof(bool), typeof(PinnablePopup), new PropertyMetadata(false));
            IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(PinnablePopup), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, HandleIsOpenPropertyChanged));
            IsPinnedProperty = DependencyProperty.Register("IsPinned", typeof(bool), typeof(PinnablePopup), new PropertyMetadata(false, HandleIsPinnedPropertyChanged));
            IsPinnableProperty = DependencyProperty.Register("IsPinnable", typeof(bool), typeof(PinnablePopup), new PropertyMetadata(true));
            IsFloatingProperty = DependencyProperty.Register("IsFloating", typeof(bool), typeof(PinnablePopup), new PropertyMetadata(false));
            IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(PinnablePopup), new PropertyMetadata(false, HandleIsExpandedPropertyChanged));
            IsSuppressedProperty = DependencyProperty.Register("IsSuppressed", typeof(bool), typeof(PinnablePopup), new PropertyMetadata(false));
            DetailsHeightProperty = DependencyProperty.Register("DetailsHeight", typeof(double), typeof(PinnablePopup), new PropertyMetadata(0d, HandleDetailsHeightPropertyChanged));
            CloseButtonVerticalOffsetProperty = DependencyProperty.Register("CloseButtonVerticalOffset", typeof(double), typeof(PinnablePopup), new PropertyMetadata(0d, HandleCloseButtonVerticalOffsetPropertyChanged));
            SelectedTabIndexProperty = DependencyProperty.Register("SelectedTabIndex", typeof(int), typeof(PinnablePopup), new PropertyMetadata(0));
            PlacementTargetProperty = DependencyProperty.Register("PlacementTarget", typeof(FrameworkElement), typeof(PinnablePopup), new PropertyMetadata((PropertyChangedCallback)null));
            PlacementProperty = DependencyProperty.Register("Placement", typeof(PlacementMode), typeof(PinnablePopup), new PropertyMetadata(PlacementMode.Bottom));
            HorizontalOffsetProperty = DependencyProperty.Register("HorizontalOffset", typeof(double), typeof(PinnablePopup));
            VerticalOffsetProperty = DependencyProperty.Register("VerticalOffset", typeof(double), typeof(PinnablePopup));
            HoverOnTargetProperty = DependencyProperty.Register("HoverOnTarget", typeof(FrameworkElement), typeof(PinnablePopup), new PropertyMetadata(null, HandleHoverOnTargetPropertyChanged));
            HoverOffTargetProperty = DependencyProperty.Register("HoverOffTarget", typeof(FrameworkElement), typeof(PinnablePopup), new PropertyMetadata(null, HandleHoverOffTargetPropertyChanged));
            ClickTargetProperty = DependencyProperty.Register("ClickTarget", typeof(FrameworkElement), typeof(PinnablePopup), new PropertyMetadata(null, HandleClickTargetPropertyChanged));
            SingleClickActionTargetProperty = DependencyProperty.Register("SingleClickActionTarget", typeof(ButtonBase), typeof(PinnablePopup), new PropertyMetadata(null, HandleSingleClickActionTargetPropertyChanged));
            OnTimerDelayProperty = DependencyProperty.Register("OnTimerDelay", typeof(int), typeof(PinnablePopup), new PropertyMetadata(500));
            OffTimerHoverDelayProperty = DependencyProperty.Register("OffTimerHoverDelay", typeof(int), typeof(PinnablePopup), new PropertyMetadata(750));
            OffTimerClickDelayProperty = DependencyProperty.Register("OffTimerClickDelay", typeof(int), typeof(PinnablePopup), new PropertyMetadata(1500));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PinnablePopup), new FrameworkPropertyMetadata(typeof(PinnablePopup)));
            IsEnabledProperty.OverrideMetadata(typeof(PinnablePopup), new UIPropertyMetadata(true, IsEnabledPropertyChanged));
        }

        /// <summary>
        /// Second pass of ResetPosition. It runs only after a pass that shrank the content, so
        /// placement uses the new ActualWidth and ActualHeight.
        /// </summary>
        private void PinnablePopup_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (_isPositionDirty)
            {
                ResetPosition();
                _isPositionDirty = false;
            }
        }

        /// <summary>
        /// Closes the card only on a true-to-false change of IsEnabled, and only when a close is
        /// not already in progress.
        /// </summary>
        private static void IsEnabledPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            PinnablePopup popup = DebugHelpers.AssertCastNotNull<PinnablePopup>(obj);
            if (!popup._closing && Equals(e.NewValue, false) && Equals(e.OldValue, true))
            {
                popup.ForceCloseControl();
            }
        }

        /// <summary>
        /// Detaches and drops both timers. The next access through HoverOnTimer or HoverOffTimer
        /// builds new ones with the current delay properties.
        /// </summary>
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (_hoverOnTimer != null)
            {
                _hoverOnTimer.Tick -= HandleHoverOnTimerTick;
                _hoverOnTimer = null;
            }
            if (_hoverOffTimer != null)
            {
                _hoverOffTimer.Tick -= HandleHoverOffTimerTick;
                _hoverOffTimer = null;
            }
        }

        /// <summary>
        /// Looks up the optional template parts. A template without a close or pin button is
        /// accepted, and later code checks these fields for null before use.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _closeButton = GetTemplateChild(CloseButtonName) as Button;
            if (_closeButton != null)
            {
                _closeButton.Click += (sender, e) => ForceCloseControl();
            }
            _pinButton = GetTemplateChild(PinButtonName) as ToggleButton;
            _content = GetTemplateChild(ContentName) as ContentPresenter;
            _logger.Write(LogLevel.Verbose, "Applied template to PinnablePopup");
        }

        /// <summary>
        /// Forwards the host window's Closed event to Closed subscribers. The sender passed on is
        /// the window, not this control.
        /// </summary>
        private void HandleContainerClosed(object sender, EventArgs e)
        {
            EventHandler handler = Closed;
            if (handler != null)
            {
                handler(sender, e);
                _logger.Write(LogLevel.Verbose, "Fired Closed event");
            }
        }

        private static void HandleDetailsHeightPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleDetailsHeightPropertyChanged: Old:{0} New:{1}", e.OldValue, e.NewValue);
            DebugHelpers.AssertCastNotNull<PinnablePopup>(obj).OnDetailsHeightPropertyChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// Applies the offset as the top margin of both the close button and the pin button, then
        /// moves the host window so that the content stays in place on screen.
        /// </summary>
        private static void HandleCloseButtonVerticalOffsetPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleCloseButtonVerticalOffsetPropertyChanged: Old:{0} New:{1}", e.OldValue, e.NewValue);
            double offset = (double)e.NewValue;
            DebugHelpers.Assert(!double.IsNaN(offset), "CloseButtonVerticalOffset is not a number");
            PinnablePopup popup = DebugHelpers.AssertCastNotNull<PinnablePopup>(obj);
            Thickness margin = new Thickness(0d, offset, 0d, 0d);
            if (popup._closeButton != null)
            {
                popup._closeButton.Margin = margin;
            }
            if (popup._pinButton != null)
            {
                popup._pinButton.Margin = margin;
            }
            popup.OnCloseButtonVerticalOffsetPropertyChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// Only a true-to-false change closes the card, for example when a two-way binding source
        /// resets IsOpen. Setting IsOpen to true does not show the card here; ShowControl does
        /// that.
        /// </summary>
        private static void HandleIsOpenPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleIsOpenPropertyChanged:Old:{0} New:{1}", e.OldValue, e.NewValue);
            PinnablePopup popup = DebugHelpers.AssertCastNotNull<PinnablePopup>(obj);
            if (!popup._closing && Equals(e.NewValue, false) && Equals(e.OldValue, true))
            {
                popup.ForceCloseControl();
            }
        }

        /// <summary>
        /// Any change of IsExpanded, in either direction, marks the card floating and applies
        /// ResizeMode to the host. ForceCloseControl depends on this by clearing IsFloating only
        /// after it clears IsExpanded.
        /// </summary>
        private static void HandleIsExpandedPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleIsExpandedPropertyChanged:Old:{0} New:{1}", e.OldValue, e.NewValue);
            PinnablePopup popup = DebugHelpers.AssertCastNotNull<PinnablePopup>(obj);
            popup.IsFloating = true;
            if (popup._containerWindow != null)
            {
                popup._containerWindow.ResizeMode = popup.ResizeMode;
            }
        }

        /// <summary>
        /// OnIsPinnedChanged runs before Pinned is raised, and Pinned fires only on false to true.
        /// When pinning duplicates the card, the original is already closed by the time Pinned
        /// fires on it.
        /// </summary>
        private static void HandleIsPinnedPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleIsPinnedPropertyChanged:Old:{0} New:{1}", e.OldValue, e.NewValue);
            PinnablePopup popup = DebugHelpers.AssertCastNotNull<PinnablePopup>(obj);
            bool oldValue = (bool)e.OldValue;
            bool newValue = (bool)e.NewValue;
            popup.OnIsPinnedChanged(oldValue, newValue);
            if (!oldValue && newValue)
            {
                EventHandler handler = popup.Pinned;
                if (handler != null)
                {
                    handler(popup, new EventArgs());
                    _logger.Write(LogLevel.Verbose, "Fired Pinned event");
                }
            }
        }

        private static void HandleHoverOnTargetPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleHoverOnTargetPropertyChanged:Old:{0} New:{1}", e.OldValue, e.NewValue);
            DebugHelpers.AssertCastNotNull<PinnablePopup>(obj).OnHoverOnTargetChanged((FrameworkElement)e.OldValue, (FrameworkElement)e.NewValue);
        }

        private static void HandleHoverOffTargetPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleHoverOffTargetPropertyChanged:Old:{0} New:{1}", e.OldValue, e.NewValue);
            DebugHelpers.AssertCastNotNull<PinnablePopup>(obj).OnHoverOffTargetChanged((FrameworkElement)e.OldValue, (FrameworkElement)e.NewValue);
        }

        private static void HandleClickTargetPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleClickTargetPropertyChanged:Old:{0} New:{1}", e.OldValue, e.NewValue);
            DebugHelpers.AssertCastNotNull<PinnablePopup>(obj).OnClickTargetChanged((FrameworkElement)e.OldValue, (FrameworkElement)e.NewValue);
        }

        private static void HandleSingleClickActionTargetPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleSingleClickActionTargetPropertyChanged:Old:{0} New:{1}", e.OldValue, e.NewValue);
            DebugHelpers.AssertCastNotNull<PinnablePopup>(obj).OnSingleClickActionTargetChanged((ButtonBase)e.OldValue, (ButtonBase)e.NewValue);
        }

        /// <summary>
        /// Soft close used by the hover-off timer. A card that is pinned or floating, for example
        /// after the user pressed inside it, stays open.
        /// </summary>
        private void CloseControl()
        {
            if (!IsPinned && !IsFloating)
            {
                ForceCloseControl();
            }
        }

        /// <summary>
        /// Unconditional close. Geometry is saved before the host is destroyed. IsExpanded is reset
        /// before IsFloating, because changing IsExpanded sets IsFloating back to true. The
        /// property writes re-enter the change handlers, and _closing keeps them from starting
        /// another close.
        /// </summary>
        private void ForceCloseControl()
        {
            if (!_closing)
            {
                _closing = true;
                _logger.Write(LogLevel.Verbose, "Closing contact card with the following properties: IsOpen='{0}'. IsExpanded='{1}'.  IsFloating='{2}'.  IsPinned='{3}'.", IsOpen, IsExpanded, IsFloating, IsPinned);
                SaveContainerPositionAndSize(_containerWindow);
                SelectedTabIndex = 0;
                IsExpanded = false;
                IsFloating = false;
                IsPinned = false;
                IsOpen = false;
                // Runs a layout pass with the reset properties before the host is torn down.
                UpdateLayout();
                CloseControlInternal();
                _closing = false;
            }
        }

        /// <summary>
        /// Holding Shift or Ctrl suppresses hover opening. The card opens in brief form, and
        /// IsExpanded keeps any earlier detailed state.
        /// </summary>
        private void DoHoverAction()
        {
            if (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift) && !Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ShowControl(false);
            }
        }

        /// <summary>
        /// Acts as a toggle: a floating card is closed, and any other card is shown in detailed
        /// form.
        /// </summary>
        private void DoSingleClickAction()
        {
            if (IsFloating)
            {
                ForceCloseControl();
                return;
            }
            ShowControl(true);
        }

        private void HandleClickTargetClick(object sender, RoutedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "Start Handling ClickTarget Click Event");
            HandleClickTargetClick();
            _logger.Write(LogLevel.Verbose, "End Handling ClickTarget Click Event");
        }

        private void HandleSingleClickActionTargetClick(object sender, RoutedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "Start Handling SingleClickActionTarget Click Event");
            DoSingleClickAction();
            _logger.Write(LogLevel.Verbose, "End Handling SingleClickActionTarget Click Event");
        }

        /// <summary>
        /// Moving back onto the hover-on target cancels a pending close started by leaving the
        /// target or the card.
        /// </summary>
        private void HandleHoverOnTargetMouseEnter(object sender, RoutedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "Start Handling HoverOnTarget MouseEnter Event");
            HoverOffTimer.Stop();
            _logger.Write(LogLevel.Verbose, "End Handling HoverOnTarget MouseEnter Event");
        }

        /// <summary>
        /// Leaving the target cancels a pending open and starts the close countdown. The countdown
        /// still has to get past CloseControl, which ignores pinned and floating cards.
        /// </summary>
        private void HandleHoverOffTargetMouseLeave(object sender, RoutedEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "Start Handling HoverOffTarget MouseLeave Event");
            HoverOnTimer.Stop();
            HoverOffTimer.Start();
            _logger.Write(LogLevel.Verbose, "End Handling HoverOffTarget MouseLeave Event");
        }

        /// <summary>
        /// Restarting on each move means the card opens only after the pointer rests on the target.
        /// With the default 500 ms, a move at 300 ms pushes the open to 800 ms.
        /// </summary>
        private void HandleHoverOnTargetMouseMove(object sender, RoutedEventArgs e)
        {
            HoverOnTimer.Stop();
            HoverOnTimer.Start();
        }

        /// <summary>
        /// Leaving the host window starts the close countdown. HandlePinnablePopupMouseEnter
        /// cancels it if the pointer comes back in time.
        /// </summary>
        private void HandlePinnablePopupMouseLeave(object sender, MouseEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "Start Handling PinnablePopup MouseLeave Event");
            HoverOffTimer.Start();
            _logger.Write(LogLevel.Verbose, "End Handling PinnablePopup MouseLeave Event");
        }

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                ForceCloseControl();
            }
        }

        private void HandlePinnablePopupMouseEnter(object sender, MouseEventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "Start Handling PinnablePopup MouseEnter Event");
            HoverOffTimer.Stop();
            _logger.Write(LogLevel.Verbose, "End Handling PinnablePopup MouseEnter Event");
        }

        /// <summary>
        /// Stopping makes the timer fire once per start, which gives a one-shot delay.
        /// </summary>
        private void HandleHoverOnTimerTick(object sender, EventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleHoverOnTimerTick");
            HoverOnTimer.Stop();
            DoHoverAction();
        }

        /// <summary>
        /// Puts back the hover delay, so a click's longer close delay applies only to the close
        /// that follows that click. For example, the interval goes from 1500 back to 750 ms.
        /// </summary>
        private void HandleHoverOffTimerTick(object sender, EventArgs e)
        {
            _logger.Write(LogLevel.Verbose, "HandleHoverOffTimerTick");
            HoverOffTimer.Stop();
            HoverOffTimer.Interval = TimeSpan.FromMilliseconds(OffTimerHoverDelay);
            CloseControl();
        }

        /// <summary>
        /// Only a loaded, non-standalone card with DuplicateOnPinning set duplicates, and only on
        /// an unpin-to-pin change. Clones are standalone, so pinning one does not start a chain of
        /// copies.
        /// </summary>
        private void OnIsPinnedChanged(bool oldValue, bool newValue)
        {
            if (!_isStandalone && DuplicateOnPinning && IsLoadedAndIsInVisualTree && !oldValue && newValue)
            {
                DuplicateCard();
            }
        }

        /// <summary>
        /// Moves the mouse handlers from the old target to the new one, so replacing a target never
        /// leaves handlers on both elements. The same swap pattern follows for the other three
        /// targets.
        /// </summary>
        private void OnHoverOnTargetChanged(FrameworkElement oldHoverOnTarget, FrameworkElement newHoverOnTarget)
        {
            if (oldHoverOnTarget != null)
            {
                oldHoverOnTarget.MouseEnter -= HandleHoverOnTargetMouseEnter;
                oldHoverOnTarget.MouseMove -= HandleHoverOnTargetMouseMove;
            }
            if (newHoverOnTarget != null)
            {
                newHoverOnTarget.MouseEnter += HandleHoverOnTargetMouseEnter;
                newHoverOnTarget.MouseMove += HandleHoverOnTargetMouseMove;
            }
        }

        private void OnHoverOffTargetChanged(FrameworkElement oldHoverOffTarget, FrameworkElement newHoverOffTarget)
        {
            if (oldHoverOffTarget != null)
            {
                oldHoverOffTarget.MouseLeave -= HandleHoverOffTargetMouseLeave;
            }
            if (newHoverOffTarget != null)
            {
                newHoverOffTarget.MouseLeave += HandleHoverOffTargetMouseLeave;
            }
        }

        /// <summary>
        /// Uses MouseLeftButtonUp, so any FrameworkElement can act as the click target, not only
        /// buttons.
        /// </summary>
        private void OnClickTargetChanged(FrameworkElement oldClickTarget, FrameworkElement newClickTarget)
        {
            if (oldClickTarget != null)
            {
                oldClickTarget.MouseLeftButtonUp -= HandleClickTargetClick;
            }
            if (newClickTarget != null)
            {
                newClickTarget.MouseLeftButtonUp += HandleClickTargetClick;
            }
        }

        private void OnSingleClickActionTargetChanged(ButtonBase oldSingleClickActionTarget, ButtonBase newSingleClickActionTarget)
        {
            if (oldSingleClickActionTarget != null)
            {
                oldSingleClickActionTarget.Click -= HandleSingleClickActionTargetClick;
            }
            if (newSingleClickActionTarget != null)
            {
                newSingleClickActionTarget.Click += HandleSingleClickActionTargetClick;
            }
        }

        /// <summary>
        /// Deep-copies an element by writing it to XAML and reading it back. A locally set
        /// DataContext is detached while the XAML is written, then given to the clone and restored
        /// on the source in finally, even if writing fails. A null source or any exception gives
        /// null, and the exception is logged.
        /// </summary>
        public static UIElement CloneElement(UIElement source)
        {
            UIElement clone = null;
            object dataContext = null;
            FrameworkElement sourceElement = null;
            try
            {
                if (source == null)
                {
                    return null;
                }
                if (source is FrameworkElement)
                {
                    sourceElement = (FrameworkElement)source;
                    // Only a locally set DataContext is handled. An inherited one is left alone
                    // and is not copied to the clone.
                    if (sourceElement.ReadLocalValue(DataContextProperty) != DependencyProperty.UnsetValue)
                    {
                        dataContext = sourceElement.DataContext;
                        sourceElement.DataContext = null;
                    }
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    XamlWriter.Save(source, stream);
                    stream.Position = 0L;
                    clone = XamlReader.Load(stream) as UIElement;
                }
                if (clone != null && dataContext != null && clone is FrameworkElement)
                {
                    ((FrameworkElement)clone).DataContext = dataContext;
                }
                return clone;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
            finally
            {
                if (sourceElement != null && dataContext != null)
                {
                    sourceElement.DataContext = dataContext;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces this card with a standalone copy at the same spot, lowered by
        /// CloseButtonVerticalOffset, and then closes the original. Content is detached first so
        /// that, if it is not a UIElement, the same object can move to the copy. UIElement content
        /// is cloned instead, and the original gets its content back before it closes.
        /// </summary>
        private void DuplicateCard()
        {
            DebugHelpers.Assert(_containerWindow != null, "_containerWindow must not be null");
            Point position = new Point(_containerWindow.Left, _containerWindow.Top);
            Size size = new Size(_containerWindow.Width, _containerWindow.Height);
            position.Y += CloseButtonVerticalOffset;
            object content = Content;
            Content = null;
            // The copy's properties are assigned after its constructor has set _isStandalone.
            // Setting IsPinned on the copy therefore does not duplicate again. The copy opens in
            // detailed form if the original was expanded.
            new PinnablePopup(position, size, true)
            {
                Content = content is UIElement ? CloneElement(content as UIElement) : content,
                Template = Template,
                ContentTemplate = ContentTemplate,
                ContentStringFormat = ContentStringFormat,
                ContentTemplateSelector = ContentTemplateSelector,
                Style = Style,
                Margin = Margin,
                Padding = Padding,
                HorizontalAlignment = HorizontalAlignment,
                HorizontalContentAlignment = HorizontalContentAlignment,
                VerticalAlignment = VerticalAlignment,
                VerticalContentAlignment = VerticalContentAlignment,
                MinHeight = MinHeight,
                MinWidth = MinWidth,
                DataContext = DataContext,
                IsFloating = IsFloating,
                IsPinned = IsPinned,
                SelectedTabIndex = SelectedTabIndex
            }.ShowControl(IsExpanded);
            Content = content;
            ForceCloseControl();
        }

        /// <summary>
        /// A click keeps the card open longer after the pointer leaves, by switching the close
        /// interval to OffTimerClickDelay. If the card is closed, it opens in brief form through
        /// the same path as hovering, so Shift or Ctrl still suppresses it.
        /// </summary>
        internal void HandleClickTargetClick()
        {
            HoverOffTimer.Interval = TimeSpan.FromMilliseconds(OffTimerClickDelay);
            if (!IsOpen)
            {
                DoHoverAction();
            }
        }

        internal void ShowControl(bool inDetailedMode)
        {
            ShowControl(inDetailedMode, false);
        }

        /// <summary>
        /// Does nothing while IsSuppressed is true. Otherwise it creates or reuses the host and
        /// shows it. Reopening an open card in detailed form recomputes its placement. IsExpanded
        /// is only ever raised here: with IsExpanded true, a brief show leaves it true.
        /// </summary>
        internal void ShowControl(bool inDetailedMode, bool showActivated)
        {
            if (!IsSuppressed)
            {
                if (IsOpen && inDetailedMode)
                {
                    ClearCardMovement();
                }
                ShowControlInternal(showActivated);
                IsOpen = true;
                IsExpanded |= inDetailedMode;
                string form = IsExpanded ? "Detailed" : "Brief";
                _logger.Write(LogLevel.Verbose, "Showed popup contact card in its '{0}' form", form);
                return;
            }
            _logger.Write(LogLevel.Verbose, "Suppressing display of PinnablePopup because IsSuppressed is true");
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new PinnablePopupAutomationPeer(this);
        }

        /// <summary>
        /// Only a card inside a visual tree runs its load logic. Any exception is rethrown later
        /// through the dispatcher instead of escaping the Loaded handler.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (FrameworkElementHelpers.IsInVisualTree(this))
            {
                try
                {
                    OnLoaded();
                }
                catch (Exception ex)
                {
                    ThrowFromDispatcher(ex);
                }
            }
        }

        protected bool IsLoadedAndIsInVisualTree
        {
            get
            {
                if (!IsLoaded)
                {
                    return false;
                }
                return FrameworkElementHelpers.IsInVisualTree(this);
            }
        }

        private void ThrowFromDispatcher(Exception ex)
        {
            Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => { throw ex; }));
        }

        /// <summary>
        /// Refreshes the pin button's IsChecked binding, hooks the current main window, places
        /// non-standalone cards next to PlacementTarget, and closes the card when that target
        /// unloads.
        /// </summary>
        protected void OnLoaded()
        {
            if (_pinButton != null)
            {
                BindingHelper.RefreshBinding(_pinButton, ToggleButton.IsCheckedProperty);
            }
            SubscribeToMainWindowEvents();
            if (!_isStandalone)
            {
                ResetPosition();
            }
            if (PlacementTarget != null)
            {
                PlacementTarget.Unloaded += PlacementTarget_Unloaded;
            }
        }

        private void PlacementTarget_Unloaded(object sender, RoutedEventArgs e)
        {
            if (!_isStandalone)
            {
                ForceCloseControl();
            }
        }

        /// <summary>
        /// Any left press inside the card makes it floating. Hover-off then no longer closes it,
        /// and the host window picks up ResizeMode.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            IsFloating = true;
            if (_containerWindow != null)
            {
                _containerWindow.ResizeMode = ResizeMode;
            }
        }

        /// <summary>
        /// Lets the user drag the host window by pressing anywhere on it.
        /// </summary>
        private void HandleContainerWindowMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DebugHelpers.Assert(_containerWindow != null, "_containerWindow == null");
            _containerWindow.DragMove();
        }

        /// <summary>
        /// If the closed window was the main window when Closing fired, the card closes with it.
        /// Otherwise the card hooks whatever window is now Application.MainWindow.
        /// </summary>
        private void HandleMainWindowClosed(object sender, EventArgs e)
        {
            if (sender == _mainWindowDuringClosing)
            {
                ForceCloseControl();
            }
            else
            {
                SubscribeToMainWindowEvents();
            }
            _mainWindowDuringClosing = null;
        }

        private void HandleMainWindowClosing(object sender, CancelEventArgs e)
        {
            _mainWindowDuringClosing = Application.Current.MainWindow;
        }

        /// <summary>
        /// An unpinned card closes when its host loses activation. The close is queued on the
        /// dispatcher, so it runs after this handler has returned.
        /// </summary>
        private void HandleContainerWindowDeactivated(object sender, EventArgs e)
        {
            if (!IsPinned)
            {
                Dispatcher.BeginInvoke(new Action(() => ForceCloseControl()));
                _logger.Write(LogLevel.Verbose, "Container window deactivated.  Tried to close unpinned card");
                return;
            }
            _logger.Write(LogLevel.Verbose, "Container window deactivated.  Left pinned card open");
        }

        /// <summary>
        /// Ignores moves made by this code and moves of an inactive window, so only user drags of
        /// the active card set IsLocationChanged.
        /// </summary>
        private void HandleContainerWindowLocationChanged(object sender, EventArgs e)
        {
            if (_updatingLocation || !((Window)sender).IsActive)
            {
                return;
            }
            IsLocationChanged = true;
        }

        /// <summary>
        /// Moves the window up by the growth in offset, then clamps it. For example, with Top 200
        /// and the offset going from 0 to 20, the new top is 180.
        /// </summary>
        private void OnCloseButtonVerticalOffsetPropertyChanged(double oldValue, double newValue)
        {
            if (_containerWindow == null)
            {
                return;
            }
            double top = _containerWindow.Top + oldValue - newValue;
            Point position = new Point(_containerWindow.Left, top);
            SetPosition(position);
        }

        /// <summary>
        /// Re-clamps the current position so a height change does not push the card past the
        /// working area.
        /// </summary>
        private void OnDetailsHeightPropertyChanged(double oldValue, double newValue)
        {
            DebugHelpers.Assert(_containerWindow != null, "_containerWindow must not be null");
            Point position = new Point(_containerWindow.Left, _containerWindow.Top);
            SetPosition(position);
        }

        /// <summary>
        /// Builds and wires a new host window, then applies any saved geometry. Standalone clones
        /// pass true for ShowInTaskbar. Only one host may exist at a time.
        /// </summary>
        private PopupWindows CreateContainerWindow(bool showActivated, bool ShowInTaskbar)
        {
            DebugHelpers.Assert(_containerWindow == null, "Cannot create Window when one already exists");
            PopupWindows window = new PopupWindows();
            window.ShowInTaskbar = ShowInTaskbar;
            window.ResizeMode = ResizeMode.NoResize;
            window.AllowsTransparency = false;
            window.Topmost = true;
            window.ShowActivated = showActivated;
            AutomationProperties.SetAutomationId(window, "PinnablePopupHost");
            window.MouseLeftButtonDown += HandleContainerWindowMouseLeftButtonDown;
            window.MouseEnter += HandlePinnablePopupMouseEnter;
            window.MouseLeave += HandlePinnablePopupMouseLeave;
            window.KeyDown += HandleKeyDown;
            window.Closed += HandleContainerClosed;
            window.Deactivated += HandleContainerWindowDeactivated;
            window.LocationChanged += HandleContainerWindowLocationChanged;
            window.Content = this;
            RestaureContainerPositionAndSize(window);
            _logger.Write(LogLevel.Verbose, "Created container Window");
            return window;
        }

        /// <summary>
        /// Clears the window's Content before closing it, so this control can be hosted by a new
        /// window the next time it is shown.
        /// </summary>
        private void DestroyContainerWindow()
        {
            if (_containerWindow != null)
            {
                _containerWindow.Content = null;
                _containerWindow.Close();
                _containerWindow.MouseLeftButtonDown -= HandleContainerWindowMouseLeftButtonDown;
                _containerWindow.Closed -= HandleContainerClosed;
                _containerWindow.Deactivated -= HandleContainerWindowDeactivated;
                _containerWindow.LocationChanged -= HandleContainerWindowLocationChanged;
                _containerWindow = null;
                _logger.Write(LogLevel.Verbose, "Destroyed container Window");
            }
        }

        private void ShowControlInternal(bool showActivated)
        {
            if (_containerWindow == null)
            {
                _containerWindow = CreateContainerWindow(showActivated, _isStandalone);
            }
            _containerWindow.Show();
        }

        /// <summary>
        /// While this control holds mouse capture, the host window and main-window hooks are left
        /// in place, even though the properties have already been reset.
        /// </summary>
        private void CloseControlInternal()
        {
            if (!IsMouseCaptured)
            {
                UnsubscribeFromMainWindowEvents();
                DestroyContainerWindow();
                _logger.Write(LogLevel.Verbose, "Closed contact card");
            }
        }

        private void ClearCardMovement()
        {
            ResetPosition();
        }

        /// <summary>
        /// Records Left, Top, Width, Height and SizeToContent of the host, if one exists, so the
        /// next host can reopen with the same geometry.
        /// </summary>
        public void SaveContainerPositionAndSize(PopupWindows window)
        {
            if (window != null)
            {
                ContainerPosition = new Point(window.Left, window.Top);
                ContainerSize = new Size(window.Width, window.Height);
                ContainerSizeToContent = window.SizeToContent;
                _logger.Trace("Saving.... Position: {0}x{1} --- Size: {2}x{3}",
                    ContainerPosition?.X, ContainerPosition?.Y, ContainerSize?.Width, ContainerSize?.Height);
            }
        }

        /// <summary>
        /// Size is applied only on axes that SizeToContent leaves manual. With
        /// SizeToContent.Height, for example, only Width is written. The saved size also becomes
        /// the desired maximum. Restaured is set only if the user moved the card and a position was
        /// saved.
        /// </summary>
        public void RestaureContainerPositionAndSize(PopupWindows window)
        {
            if (window != null)
            {
                if (ContainerPosition.HasValue)
                {
                    _updatingLocation = true;
                    window.Left = ContainerPosition.Value.X;
                    window.Top = ContainerPosition.Value.Y;
                    _updatingLocation = false;
                }
                if (ContainerSizeToContent.HasValue)
                {
                    window.SizeToContent = ContainerSizeToContent.Value;
                }
                if (ContainerSize.HasValue)
                {
                    if (window.SizeToContent == SizeToContent.Manual)
                    {
                        window.Width = ContainerSize.Value.Width;
                        window.Height = ContainerSize.Value.Height;
                    }
                    else if (window.SizeToContent == SizeToContent.Height)
                    {
                        window.Width = ContainerSize.Value.Width;
                    }
                    else if (window.SizeToContent == SizeToContent.Width)
                    {
                        window.Height = ContainerSize.Value.Height;
                    }
                    PinnableBase.SetDesiredMaxWidth(this, ContainerSize.Value.Width);
                    PinnableBase.SetDesiredMaxHeight(this, ContainerSize.Value.Height);
                }
                Restaured = IsLocationChanged && ContainerPosition.HasValue;
                _logger.Trace("Restaured.... Position: {0}x{1} --- Size: {2}x{3}",
                    ContainerPosition?.X, ContainerPosition?.Y, ContainerSize?.Width, ContainerSize?.Height);
            }
        }

        /// <summary>
        /// Places the card next to PlacementTarget. It takes the target's screen origin, converts
        /// it from device pixels to DIPs, and caps the content at 30% of the working-area width and
        /// 70% of its height. Then it offsets by Placement, flips to the other side of the target
        /// on overflow, and clamps with SetPosition.
        /// </summary>
        public void ResetPosition()
        {
            if (Restaured)
            {
                return;
            }
            _logger.Trace("ResetPosition called.");
            DebugHelpers.Assert(PlacementTarget != null, "A PlacementTarget must have been set by now!");
            // Captured before the caps below shrink the content. Center placement uses this
            // earlier height.
            double initialHeight = ActualHeight;
            Point targetPosition = new Point(0d, 0d);
            try
            {
                // PointToScreen throws when the target has no PresentationSource. In that case the
                // origin stays (0,0) and the card is placed from there.
                targetPosition = PlacementTarget.PointToScreen(new Point(0d, 0d));
            }
            catch (InvalidOperationException)
            {
                _logger.Write(LogLevel.Verbose, "Tried to reset position of PinnablePopup when there was no PresentationSource");
            }
            PresentationSource source = PresentationSource.FromVisual(PlacementTarget);
            if (source != null && source.CompositionTarget != null)
            {
                // Converts device pixels to DIPs. At 150% scaling, for example, device (300,150)
                // becomes (200,100).
                targetPosition = source.CompositionTarget.TransformFromDevice.Transform(targetPosition);
            }
            else
            {
                _logger.Write(LogLevel.Error, "Tried to reset position of PinnablePopup but could get a PresentationSource from the PlacementTarget");
            }
            Rect workingArea = GetWorkingArea(targetPosition);
            CurrentScreenSize = new Size(workingArea.Right - workingArea.Left, workingArea.Bottom - workingArea.Top);
            // For a 1920x1040 working area, the caps come to 576 wide and 728 high.
            double maxWidth = CurrentScreenSize.Value.Width * 0.3;
            PinnableBase.SetDesiredMaxWidth(this, maxWidth);
            if (ActualWidth > maxWidth)
            {
                _containerWindow.ContentWidth = maxWidth;
                _isPositionDirty = true;
            }
            double maxHeight = CurrentScreenSize.Value.Height * 0.7;
            PinnableBase.SetDesiredMaxHeight(this, maxHeight);
            if (ActualHeight > maxHeight)
            {
                _containerWindow.ContentHeight = maxHeight;
                _isPositionDirty = true;
            }
            if (_isPositionDirty)
            {
                InvalidateMeasure();
            }
            // Bottom placement example: a target at y=500 that is 20 high puts the top at 520. Top
            // subtracts the card height, Left subtracts its width, Right adds the target width,
            // and Center centres vertically on the target and shifts left by the card width.
            double top = targetPosition.Y;
            double left = targetPosition.X;
            if (Placement == PlacementMode.Top)
            {
                top -= ActualHeight;
            }
            else if (Placement == PlacementMode.Left)
            {
                left -= ActualWidth;
            }
            else if (Placement == PlacementMode.Right)
            {
                left += PlacementTarget.ActualWidth;
            }
            else if (Placement == PlacementMode.Center)
            {
                top += PlacementTarget.ActualHeight / 2d - initialHeight / 2d;
                left -= ActualWidth;
            }
            else if (Placement == PlacementMode.Bottom)
            {
                top += PlacementTarget.ActualHeight;
            }
            else
            {
                DebugHelpers.Assert(false, "Not implemented Placement Mode");
            }
            top += VerticalOffset;
            left += HorizontalOffset;
            // Flip rules: if the card would run below the working area, it goes above the target.
            // With the target at y=500, a card 300 high and the bottom at 800, 520+300=820
            // overflows, so top becomes 200 minus VerticalOffset.
            if (top + ActualHeight > workingArea.Bottom)
            {
                top = targetPosition.Y - ActualHeight - VerticalOffset;
            }
            if (top < workingArea.Top)
            {
                top = targetPosition.Y + PlacementTarget.ActualHeight - VerticalOffset;
            }
            // The same flip horizontally: overflow on the right moves the card to the left of the
            // target, and overflow on the left moves it past the target's right edge.
            if (left + ActualWidth > workingArea.Right)
            {
                left = targetPosition.X - ActualWidth - HorizontalOffset;
            }
            if (left < workingArea.Left)
            {
                left = targetPosition.X + PlacementTarget.ActualWidth - HorizontalOffset;
            }
            SetPosition(new Point(left, top));
        }

        /// <summary>
        /// Re-clamps the host's current position to its monitor's working area. With no host it
        /// uses the origin, and SetPosition then returns without moving anything.
        /// </summary>
        public void ValidatePosition()
        {
            SetPosition(new Point(_containerWindow?.Left ?? 0d, _containerWindow?.Top ?? 0d));
        }

        /// <summary>
        /// Clamps each axis so the card fits inside the working area of the monitor containing
        /// desiredPos, with a WorkingAreaMargin gap. With the right edge at 1920, width 400 and
        /// left 1600, the right edge would be 2000, so left becomes 1510.
        /// </summary>
        private void SetPosition(Point desiredPos)
        {
            double left = desiredPos.X;
            double top = desiredPos.Y;
            GetScreenSizeForPoint(left, top);
            Rect workingArea = GetWorkingArea(desiredPos);
            if (left < workingArea.Left)
            {
                left = workingArea.Left + WorkingAreaMargin;
            }
            else if (left + ActualWidth > workingArea.Right)
            {
                left = workingArea.Right - ActualWidth - WorkingAreaMargin;
            }
            if (top < workingArea.Top)
            {
                top = workingArea.Top + WorkingAreaMargin;
            }
            else if (top + ActualHeight > workingArea.Bottom)
            {
                top = workingArea.Bottom - ActualHeight - WorkingAreaMargin;
            }
            DebugHelpers.Assert(_containerWindow != null, "_containerWindow == null");
            if (_containerWindow == null)
            {
                return;
            }
            _updatingLocation = true;
            _containerWindow.Left = left;
            _containerWindow.Top = top;
            _updatingLocation = false;
        }

        /// <summary>
        /// Truncates the point to integers and returns the Right and Bottom coordinates of the
        /// containing monitor's working area, as reported by the WinForms Screen API, not its width
        /// and height.
        /// </summary>
        private Size GetScreenSizeForPoint(double left, double top)
        {
            System.Drawing.Rectangle area = System.Windows.Forms.Screen.FromPoint(new System.Drawing.Point((int)left, (int)top)).WorkingArea;
            return new Size(area.Right, area.Bottom);
        }

        /// <summary>
        /// Union of all monitor bounds, seeded at the origin so (0,0) is always included. Monitors
        /// at (-1920,0,1920x1080) and (0,0,2560x1440) give (-1920,0,4480x1440).
        /// </summary>
        private Rect GetAllScreenBounds()
        {
            int top = 0;
            int bottom = 0;
            int left = 0;
            int right = 0;
            foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens)
            {
                System.Drawing.Rectangle bounds = screen.Bounds;
                left = Math.Min(bounds.Left, left);
                top = Math.Min(bounds.Top, top);
                right = Math.Max(bounds.Right, right);
                bottom = Math.Max(bounds.Bottom, bottom);
            }
            return new Rect(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// Finds the working area of the monitor under a DIP point. The point is converted to
        /// device pixels to query Screen, and the area's corner and extent are converted back to
        /// DIPs. Without a PresentationSource for PlacementTarget, it returns the union of all
        /// screen bounds instead.
        /// </summary>
        private Rect GetWorkingArea(Point position)
        {
            PresentationSource source = PresentationSource.FromVisual(PlacementTarget);
            if (source != null && source.CompositionTarget != null)
            {
                Matrix toDevice = source.CompositionTarget.TransformToDevice;
                Point devicePosition = toDevice.Transform(position);
                System.Drawing.Rectangle area = System.Windows.Forms.Screen.GetWorkingArea(new System.Drawing.Point((int)devicePosition.X, (int)devicePosition.Y));
                Matrix fromDevice = source.CompositionTarget.TransformFromDevice;
                Point topLeft = fromDevice.Transform(new Point(area.Left, area.Top));
                Point extent = fromDevice.Transform(new Point(area.Right - area.Left, area.Bottom - area.Top));
                return new Rect(topLeft.X, topLeft.Y, extent.X, extent.Y);
            }
            return GetAllScreenBounds();
        }

        private void SubscribeToMainWindowEvents()
        {
            // Unhooking first means repeated loads never leave two subscriptions on one main
            // window.
            UnsubscribeFromMainWindowEvents();
            if (Application.Current != null && Application.Current.MainWindow != null)
            {
                _mainWindowSubscribedTo = Application.Current.MainWindow;
                _mainWindowSubscribedTo.Closing += HandleMainWindowClosing;
                _mainWindowSubscribedTo.Closed += HandleMainWindowClosed;
            }
        }

        private void UnsubscribeFromMainWindowEvents()
        {
            if (_mainWindowSubscribedTo != null)
            {
                _mainWindowSubscribedTo.Closing -= HandleMainWindowClosing;
                _mainWindowSubscribedTo.Closed -= HandleMainWindowClosed;
                _mainWindowSubscribedTo = null;
            }
        }

        /// <summary>
        /// Measures the first visual child against the given constraint. If its desired size
        /// exceeds the screen size recorded by ResetPosition, it measures again within 30% of that
        /// width and 70% of that height, the same caps ResetPosition uses. With no child, the
        /// desired size is zero.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            if (!InitialConstraintScreenSize.HasValue)
            {
                InitialConstraintScreenSize = constraint;
            }
            UIElement child = VisualTreeHelper.GetChildrenCount(this) > 0 ? VisualTreeHelper.GetChild(this, 0) as UIElement : null;
            if (child != null)
            {
                child.Measure(constraint);
                if (CurrentScreenSize.HasValue)
                {
                    Size screenSize = CurrentScreenSize.Value;
                    if (child.DesiredSize.Width > screenSize.Width || child.DesiredSize.Height > screenSize.Height)
                    {
                        child.Measure(new Size(screenSize.Width * 0.3, screenSize.Height * 0.7));
                    }
                }
                return child.DesiredSize;
            }
            return default(Size);
        }
    }
}
