/*
 * Provides a base for floating WPF windows that size themselves to their content on demand. On
 * load, UpdateMeasures derives the window's minimum size from the content's min size plus border,
 * margin and caption height. After RegisterMessenger, a "SizeToContent" notification from a
 * matching sender runs DoSizeToContent at once. It then arms _doSizeToContentFlag through the
 * dispatcher, so the next LayoutUpdated with laid-out content runs it again and clears the flag.
 * Closing the window calls Cleanup, which drops the messenger registration.
 */
namespace UI.Controls
{
	using GalaSoft.MvvmLight;
	using GalaSoft.MvvmLight.Messaging;
	using RENVADEX.Shared.Utilities.Logging;
	using System.Windows.Shell;
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Threading;


	/// <summary>
	/// Base class for pinable floating windows.
	/// </summary>
	public abstract class PinnableBase : Window, ICleanup
	{
		private static readonly Category _logger;
		private bool _isContentWidthSet;
		private bool _isContentHeightSet;
		/// <summary>
		/// Armed by the dispatcher callback in RegisterMessenger and cleared by DoSizeToContent;
		/// while it is true, each LayoutUpdated can trigger a resize through CheckLayout.
		/// </summary>
		private bool _doSizeToContentFlag;
		/// <summary>
		/// Identifies the <see cref="InitialWidthProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty InitialWidthProperty;
		/// <summary>
		/// Identifies the <see cref="InitialHeightProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty InitialHeightProperty;
		/// <summary>
		/// Identifies the <see cref="DesiredMaxWidthProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DesiredMaxWidthProperty;
		/// <summary>
		/// Identifies the <see cref="DesiredMaxHeightProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DesiredMaxHeightProperty;

		/// <summary>
		/// Panel containing the buttons.
		/// </summary>
		protected Panel ButtonPanel { get; set; }

		public static double GetInitialWidth(DependencyObject obj)
		{
			return (double)obj.GetValue(InitialWidthProperty);
		}

		public static void SetInitialWidth(DependencyObject obj, double value)
		{
			obj.SetValue(InitialWidthProperty, value);
		}

		public static double GetInitialHeight(DependencyObject obj)
		{
			return (double)obj.GetValue(InitialHeightProperty);
		}

		public static void SetInitialHeight(DependencyObject obj, double value)
		{
			obj.SetValue(InitialHeightProperty, value);
		}

		public static double GetDesiredMaxWidth(DependencyObject obj)
		{
			return (double)obj.GetValue(DesiredMaxWidthProperty);
		}

		public static void SetDesiredMaxWidth(DependencyObject obj, double value)
		{
			obj.SetValue(DesiredMaxWidthProperty, value);
		}

		public static double GetDesiredMaxHeight(DependencyObject obj)
		{
			return (double)obj.GetValue(DesiredMaxHeightProperty);
		}

		public static void SetDesiredMaxHeight(DependencyObject obj, double value)
		{
			obj.SetValue(DesiredMaxHeightProperty, value);
		}

		static PinnableBase()
		{
			// NaN marks an initial size as unset, so UpdateMeasures falls back to the content's
			// measured size; the infinite maximum defaults make DoSizeToContent measure with no
			// constraint.
			InitialWidthProperty = DependencyProperty.RegisterAttached("InitialWidth", typeof(double), typeof(PinnableBase), new PropertyMetadata(double.NaN));
			InitialHeightProperty = DependencyProperty.RegisterAttached("InitialHeight", typeof(double), typeof(PinnableBase), new PropertyMetadata(double.NaN));
			DesiredMaxWidthProperty = DependencyProperty.RegisterAttached("DesiredMaxWidth", typeof(double), typeof(PinnableBase), new PropertyMetadata(double.PositiveInfinity));
			DesiredMaxHeightProperty = DependencyProperty.RegisterAttached("DesiredMaxHeight", typeof(double), typeof(PinnableBase), new PropertyMetadata(double.PositiveInfinity));
			_logger = new Category(typeof(PinnableBase));
		}

		public PinnableBase()
		{
			Loaded += OnLoaded;
			MouseDoubleClick += OnMouseDoubleClick;
			Closed += OnClosed;
			LayoutUpdated += OnLayoutUpdated;
		}

		private void OnLayoutUpdated(object sender, EventArgs e)
		{
			CheckLayout();
		}

		private void CheckLayout()
		{
			try
			{
				// Runs only after a size-to-content request; requiring a nonzero actual width or
				// height skips layout passes where the content is not laid out yet.
				if (_doSizeToContentFlag)
				{
					_logger.Trace("OnLayoutUpdated: {0}", _doSizeToContentFlag);
					_logger.Trace("ActualSize: {0}x{1}", (Content as FrameworkElement)?.ActualWidth, (Content as FrameworkElement)?.ActualHeight);
					var content = Content as FrameworkElement;
					if (content != null
						&& (content.ActualHeight > 0 || content.ActualWidth > 0)
						)
					{
						DoSizeToContent();
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
		}

		public double CaptionHeight
		{
			get
			{
				// A window without WindowChrome attached adds no caption height to its minimum
				// height.
				var chrome = WindowChrome.GetWindowChrome(this);
				if (chrome == null)
					return 0;
				return chrome.CaptionHeight;
			}
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			UpdateMeasures();
		}

		private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// A left double-click only restores a maximized window; in any other state it does
			// nothing here.
			if (e.ChangedButton == MouseButton.Left && WindowState == WindowState.Maximized)
				WindowState = WindowState.Normal;
		}

		private void OnClosed(object sender, EventArgs e)
		{
			Cleanup();
		}

		public double ContentWidth
		{
			set
			{
			}
		}

		public double ContentHeight
		{
			set
			{
			}
		}

		/// <summary>
		/// Updates measurements in caption and min size.
		/// </summary>
		/// <param name="initialMeasure">
		/// Determines if <see cref="InitialWidthProperty"/> and <see cref="InitialHeightProperty"/>,
		/// when set on the content, must be used instead of the content size.
		/// </param>
		protected void UpdateMeasures(bool initialMeasure = true)
		{
			var data = Content as FrameworkElement;
			if (data != null)
			{
				// Taking the larger of desired and actual size keeps a smaller measure from
				// undercutting the size already rendered, e.g. desired 300 and actual 320 gives
				// 320.
				double actualWidth = Math.Max(data.DesiredSize.Width, data.ActualWidth);
				double actualHeight = Math.Max(data.DesiredSize.Height, data.ActualHeight);
				_logger.Trace("DesiredSize: {0}x{1}", actualWidth, actualHeight);
				if (!_isContentWidthSet)
				{
					double initialWidth = GetInitialWidth(data);
					// An explicit InitialWidth wins only on the initial pass; later passes, such
					// as the one from DoSizeToContent, use the measured size.
					if (!initialMeasure || double.IsNaN(initialWidth))
						ContentWidth = actualWidth;
					else
						ContentWidth = initialWidth;
				}
				if (!_isContentHeightSet)
				{
					double initialHeigth = GetInitialHeight(data);
					if (!initialMeasure || double.IsNaN(initialHeigth))
						ContentHeight = actualHeight;
					else
						ContentHeight = initialHeigth;
				}
				// Worked example: content MinWidth 200, borders of 1 and margins of 5 on each side
				// give a window MinWidth of 212. The height also adds CaptionHeight, so content
				// MinHeight 100 with caption 30, borders of 1 and no margin gives 132.
				MinWidth = data.MinWidth + BorderThickness.Left + BorderThickness.Right + Margin.Left + Margin.Right;
				MinHeight = data.MinHeight + CaptionHeight + BorderThickness.Top + BorderThickness.Bottom + Margin.Top + Margin.Bottom;
			}
		}

		/// <summary>
		/// Set MinHeight and MinWidth according to <paramref name="innerElement"/> desidered size with zero constraint
		/// </summary>
		protected void SetMinSize(FrameworkElement innerElement)
		{
			// A zero constraint makes the element report its smallest size, which then becomes its
			// own MinWidth and MinHeight, the values UpdateMeasures reads when it computes the
			// window minimum.
			innerElement.Measure(new Size(0, 0));
			double minWidth = innerElement.DesiredSize.Width;
			double minHeigth = innerElement.DesiredSize.Height;
			innerElement.MinWidth = minWidth;
			innerElement.MinHeight = minHeigth;
		}

		protected void DoSizeToContent()
		{
			_logger.Trace("DoSizeToContent: {0}", _doSizeToContentFlag);
			var data = Content as FrameworkElement;
			if (data != null)
			{
				// Clearing both flags lets UpdateMeasures recompute both content dimensions from
				// the fresh measure.
				_isContentWidthSet = false;
				_isContentHeightSet = false;

				// Invalidating first forces Measure to recompute instead of reusing a previous
				// result under an unchanged constraint.
				data.InvalidateMeasure();
				data.Measure(new Size(GetDesiredMaxWidth(data), GetDesiredMaxHeight(data)));

				// Passing false ignores InitialWidth and InitialHeight, so the newly measured size
				// is used.
				UpdateMeasures(false);

				(data as IContainerGuest)?.ValidatePosition();
			}
			// Clearing the flag here ends the layout-driven rerun that CheckLayout starts.
			_doSizeToContentFlag = false;
		}

		protected void RegisterMessenger()
		{
			Messenger.Default.Register<NotificationMessage>(this, nm =>
			{
				try
				{
					if (nm.Notification != "SizeToContent") return;
					_logger.Trace("NotificationMessage received-> Sender: {0}, Content: {1}, DataContext: {2}", nm.Sender, this.Content, (this.Content as FrameworkElement)?.DataContext);
					// Only requests whose sender is the window's first visual child, its
					// DataContext or the content's DataContext are handled; other notifications on
					// the shared default messenger are ignored.
					if (!(nm.Sender == this.GetVisualChild(0) || nm.Sender == this.DataContext || nm.Sender == (this.Content as FrameworkElement)?.DataContext))
						return;

					DoSizeToContent();

					_logger.Trace("Invoke SizeToContent: {0}", _doSizeToContentFlag);
					// Arming the flag at Loaded priority lets pending layout finish first, so the
					// next LayoutUpdated resizes against the content's settled actual size.
					Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
					{
						_doSizeToContentFlag = true;
						_logger.Trace("_doSizeToContentFlag set: {0}", _doSizeToContentFlag);
					}));
				}
				catch (Exception ex)
				{
					Logger.Warning(ex);
				}
			});
		}


		public void Cleanup()
		{
			// Removes every registration for this window from the default messenger, so the
			// handler no longer fires after the window closes.
			Messenger.Default.Unregister(this);
		}
	}
}
