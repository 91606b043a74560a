/*
 * Extends the WPF progress bar so its indeterminate mode plays a storyboard from the control
 * template that slides a group of ellipses across the bar. When the template is applied, named
 * animation parts are found and their start, end and key-frame positions are bound to the
 * TemplateSettings object, which is recomputed from the current width whenever the width changes.
 * The fields holding these template parts stay null until OnApplyTemplate runs, so the loop
 * methods do nothing before then. In indeterminate mode the storyboard's Completed event restarts
 * it, which makes it repeat; leaving that mode unsubscribes the handler and removes the animation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;

namespace UI
{
public class ProgressBar : System.Windows.Controls.ProgressBar
{
	#region Dependency properties

	/// <summary>
	/// Defaults to null; the value is only read when it is passed to TemplateSettings.Update after
	/// a width change.
	/// </summary>
	public static DependencyProperty EllipseDiameterProperty = DependencyProperty.Register("EllipseDiameter", typeof(double?), typeof(ProgressBar), new PropertyMetadata(null));
	public double? EllipseDiameter
	{
		get
		{
			return (double?)GetValue(EllipseDiameterProperty);
		}

		set
		{
			SetValue(EllipseDiameterProperty, value);
		}
	}

	#endregion

	#region Event handlers

	public ProgressBar()
	{
		// Created once per instance and never replaced, so the bindings made in OnApplyTemplate,
		// whose paths go through the read-only TemplateSettings property, keep pointing at the
		// same object.
		this._TemplateSettings = new ProgressBarTemplateSettings();
		// Loaded starts the loop once the template exists; resizing must re-run the settings
		// update and restart the animation.
		this.Loaded += OnLoaded;
		this.SizeChanged += OnSizeChanged;
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		Loop();
	}

	static ProgressBar()
	{
		// Makes WPF look up a style keyed to this subclass rather than using the base progress
		// bar's style.
		FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ProgressBar), new FrameworkPropertyMetadata(typeof(ProgressBar)));
		// Registers a change callback for this type only, so switching IsIndeterminate starts or
		// stops the loop immediately.
		IsIndeterminateProperty.OverrideMetadata(typeof(ProgressBar), new FrameworkPropertyMetadata(IsIndeterminatePropertyChanged));
	}

	private static void IsIndeterminatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		var c = d as ProgressBar;
		if (!ReferenceEquals(c, null))
		{
			if (c.IsIndeterminate)
			{
				// Subscribes to Completed before starting, so the first run already restarts when
				// it ends.
				c.HookLoop();
				c.Loop();
			}
			else
			{
				// Unsubscribing first means that a Completed event raised later cannot start the
				// animation again.
				c.UnhookLoop();
				c.StopLoop();
			}
		}
	}

	#endregion
	#region Loop

	public override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		// Parts are looked up in the applied template; a missing part or one of the wrong type
		// becomes null through the as cast, and every later use checks for null.
		this.EllipseGrid = this.Template.FindName("EllipseGrid", this) as FrameworkElement;

		this.IndeterminateAnimation = this.Template.FindName("IndeterminateAnimation", this) as Storyboard;
		// Only subscribes here; starting the animation is left to Loaded, a width change or an
		// IsIndeterminate change.
		if (this.IsIndeterminate)
		{
			HookLoop();
		}

		this.EllipseGrid_TransX = this.Template.FindName("EllipseGrid_TransX", this) as DoubleAnimation;
		this.E1_TransX_1 = this.Template.FindName("E1_TransX_1", this) as SplineDoubleKeyFrame;
		this.E1_TransX_2 = this.Template.FindName("E1_TransX_2", this) as EasingDoubleKeyFrame;
		this.E1_TransX_3 = this.Template.FindName("E1_TransX_3", this) as SplineDoubleKeyFrame;
		this.E2_TransX_1 = this.Template.FindName("E2_TransX_1", this) as SplineDoubleKeyFrame;
		this.E2_TransX_2 = this.Template.FindName("E2_TransX_2", this) as EasingDoubleKeyFrame;
		this.E2_TransX_3 = this.Template.FindName("E2_TransX_3", this) as SplineDoubleKeyFrame;
		this.E3_TransX_1 = this.Template.FindName("E3_TransX_1", this) as SplineDoubleKeyFrame;
		this.E3_TransX_2 = this.Template.FindName("E3_TransX_2", this) as EasingDoubleKeyFrame;
		this.E3_TransX_3 = this.Template.FindName("E3_TransX_3", this) as SplineDoubleKeyFrame;
		this.E4_TransX_1 = this.Template.FindName("E4_TransX_1", this) as SplineDoubleKeyFrame;
		this.E4_TransX_2 = this.Template.FindName("E4_TransX_2", this) as EasingDoubleKeyFrame;
		this.E4_TransX_3 = this.Template.FindName("E4_TransX_3", this) as SplineDoubleKeyFrame;
		this.E5_TransX_1 = this.Template.FindName("E5_TransX_1", this) as SplineDoubleKeyFrame;
		this.E5_TransX_2 = this.Template.FindName("E5_TransX_2", this) as EasingDoubleKeyFrame;
		this.E5_TransX_3 = this.Template.FindName("E5_TransX_3", this) as SplineDoubleKeyFrame;

		// The group's translate animation takes its From and To values from the settings, so the
		// travel distance follows the bar's width.
		if (!ReferenceEquals(this.EllipseGrid_TransX, null))
		{
			BindingOperations.SetBinding(this.EllipseGrid_TransX, DoubleAnimation.FromProperty, new Binding("TemplateSettings.ContainerAnimationStartPosition") { Source = this });
			BindingOperations.SetBinding(this.EllipseGrid_TransX, DoubleAnimation.ToProperty, new Binding("TemplateSettings.ContainerAnimationEndPosition") { Source = this });
		}
		// For each of the five ellipses, the first two key frames bind to the well position and
		// the third binds to the end position.
		if (!ReferenceEquals(this.E1_TransX_1, null))
		{
			BindingOperations.SetBinding(this.E1_TransX_1, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E1_TransX_2, null))
		{
			BindingOperations.SetBinding(this.E1_TransX_2, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E1_TransX_3, null))
		{
			BindingOperations.SetBinding(this.E1_TransX_3, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationEndPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E2_TransX_1, null))
		{
			BindingOperations.SetBinding(this.E2_TransX_1, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E2_TransX_2, null))
		{
			BindingOperations.SetBinding(this.E2_TransX_2, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E2_TransX_3, null))
		{
			BindingOperations.SetBinding(this.E2_TransX_3, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationEndPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E3_TransX_1, null))
		{
			BindingOperations.SetBinding(this.E3_TransX_1, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E3_TransX_2, null))
		{
			BindingOperations.SetBinding(this.E3_TransX_2, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E3_TransX_3, null))
		{
			BindingOperations.SetBinding(this.E3_TransX_3, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationEndPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E4_TransX_1, null))
		{
			BindingOperations.SetBinding(this.E4_TransX_1, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E4_TransX_2, null))
		{
			BindingOperations.SetBinding(this.E4_TransX_2, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E4_TransX_3, null))
		{
			BindingOperations.SetBinding(this.E4_TransX_3, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationEndPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E5_TransX_1, null))
		{
			BindingOperations.SetBinding(this.E5_TransX_1, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E5_TransX_2, null))
		{
			BindingOperations.SetBinding(this.E5_TransX_2, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationWellPosition") { Source = this });
		}
		if (!ReferenceEquals(this.E5_TransX_3, null))
		{
			BindingOperations.SetBinding(this.E5_TransX_3, DoubleKeyFrame.ValueProperty, new Binding("TemplateSettings.EllipseAnimationEndPosition") { Source = this });
		}
	}

	private void OnSizeChanged(object sender, SizeChangedEventArgs e)
	{
		// A change in height alone neither recomputes the settings nor restarts the animation.
		if (e.WidthChanged)
		{
			this.TemplateSettings.Update(this.ActualWidth, this.EllipseDiameter);
			// The restart makes the storyboard begin again after the settings have been
			// recomputed, so it runs with the positions bound to the new width.
			Loop();
		}
	}

	#region Template parts

	private ProgressBarTemplateSettings _TemplateSettings;
	public ProgressBarTemplateSettings TemplateSettings
	{
		get
		{
			return _TemplateSettings;
		}
	}
	private Storyboard IndeterminateAnimation;
	private FrameworkElement EllipseGrid;
	private DoubleAnimation EllipseGrid_TransX;
	private SplineDoubleKeyFrame E1_TransX_1;
	private EasingDoubleKeyFrame E1_TransX_2;
	private SplineDoubleKeyFrame E1_TransX_3;
	private SplineDoubleKeyFrame E2_TransX_1;
	private EasingDoubleKeyFrame E2_TransX_2;
	private SplineDoubleKeyFrame E2_TransX_3;
	private SplineDoubleKeyFrame E3_TransX_1;
	private EasingDoubleKeyFrame E3_TransX_2;
	private SplineDoubleKeyFrame E3_TransX_3;
	private SplineDoubleKeyFrame E4_TransX_1;
	private EasingDoubleKeyFrame E4_TransX_2;
	private SplineDoubleKeyFrame E4_TransX_3;
	private SplineDoubleKeyFrame E5_TransX_1;
	private EasingDoubleKeyFrame E5_TransX_2;
	private SplineDoubleKeyFrame E5_TransX_3;

	#endregion
	/// <summary>
	/// Performs the same update as OnSizeChanged, using the current actual width and the ellipse
	/// diameter.
	/// </summary>
	private void UpdateTemplateSettings()
	{
		this.TemplateSettings.Update(this.ActualWidth, this.EllipseDiameter);
	}

	/// <summary>
	/// Called each time one pass of the storyboard ends; restarting here makes the animation
	/// repeat. Any exception thrown by the restart is caught and dropped, so it never leaves this
	/// event handler.
	/// </summary>
	private void IndeterminateStoryboard_Completed(object sender, EventArgs e)
	{
		try
		{
			Loop();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Does nothing before the template supplies the storyboard; in that case OnApplyTemplate
	/// subscribes later if the bar is indeterminate.
	/// </summary>
	private void HookLoop()
	{
		if (!ReferenceEquals(this.IndeterminateAnimation, null))
		{
			this.IndeterminateAnimation.Completed += IndeterminateStoryboard_Completed;
		}
	}

	private void UnhookLoop()
	{
		if (!ReferenceEquals(this.IndeterminateAnimation, null))
		{
			this.IndeterminateAnimation.Completed -= IndeterminateStoryboard_Completed;
		}
	}

	/// <summary>
	/// Remove clears the storyboard's previous run so Begin starts from time zero. It starts again
	/// only when the bar is indeterminate and the grid was found, so calling this on a determinate
	/// bar just clears the animation.
	/// </summary>
	private void Loop()
	{
		if (!ReferenceEquals(this.IndeterminateAnimation, null))
		{
			this.IndeterminateAnimation.Remove();
			if (this.IsIndeterminate && !ReferenceEquals(this.EllipseGrid, null))
			{
				this.IndeterminateAnimation.Begin(this.EllipseGrid);
			}
		}
	}

	/// <summary>
	/// Removes the animation without restarting it; unsubscribing from Completed is done separately
	/// by UnhookLoop.
	/// </summary>
	private void StopLoop()
	{
		if (!ReferenceEquals(this.IndeterminateAnimation, null))
		{
			this.IndeterminateAnimation.Remove();
		}
	}

	#endregion
}
}
