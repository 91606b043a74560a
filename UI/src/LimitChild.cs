namespace UI
{
    using System.Windows;
    using System.Windows.Controls;
    using UI.Utilities.Helpers;

    /// <summary>
    /// A panel that limits its single child to the available size when the viewport dimension is less than the desired 
    /// width/height of the child.
    /// </summary>
    public class LimitChild : Panel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LimitChild"/> class.
        /// </summary>
        public LimitChild()
        {
        }

        /// <summary>
        /// Measures the Size needed for <see cref="LimitChild"/>
        /// </summary>
        /// <param name="constraint">The available size given by the parent</param>
        /// <returns>The size that is required for the control</returns>
        protected override Size MeasureOverride(Size constraint)
        {
            // Only the first child is measured and arranged. An empty panel throws here, because
            // there is no child at index 0.
            UIElement child = this.InternalChildren[0];
            Size measuredSize = default(Size);
            /* If the parents width/height is infinite, we use the value provided the MinWidth/MinHeight. */
            measuredSize.Width = double.IsInfinity(constraint.Width) ? (double)child.GetValue(FrameworkElement.MinWidthProperty) : constraint.Width;
            measuredSize.Height = double.IsInfinity(constraint.Height) ? (double)child.GetValue(FrameworkElement.MinHeightProperty) : constraint.Height;
            child.Measure(measuredSize);
            // The panel asks for the child's desired size rather than the whole constraint, so it
            // never requests more than the child wants.
            measuredSize.Width = child.DesiredSize.Width;
            measuredSize.Height = child.DesiredSize.Height;

            /* Adding a scrollbar with MinHeight/MinWidth property leads to incorrect re-sizing, so the panel
               takes over the size limits of a nested ScrollViewer. */
            ScrollViewer sv = child.FindVisualChild<ScrollViewer>();
            if (sv != null)
            {
                // The panel's minimum stays one unit above the ScrollViewer's. For example, a
                // MinHeight of 200 becomes 201. Writing an unchanged value does not invalidate the
                // measure again.
                this.MinHeight = sv.MinHeight + 1;
                this.MinWidth = sv.MinWidth + 1;
                this.MaxHeight = sv.MaxHeight;
                this.MaxWidth = sv.MaxWidth;
            }

            return measuredSize;
        }

        /// <summary>
        /// Arranges the child element based on the parent sizing constraints.
        /// </summary>
        /// <param name="finalSize">Given size by the parent control</param>
        /// <returns>The size that has been used after arranging the control</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            UIElement child = this.InternalChildren[0];
            child.Arrange(new Rect(0.0, 0.0, finalSize.Width, finalSize.Height));

            // The child fills finalSize, but the panel reports only what the child used. For
            // example, 500 available and 300 rendered gives 300.
            if (finalSize.Width > child.RenderSize.Width)
            {
                finalSize.Width = child.RenderSize.Width;
            }

            if (finalSize.Height > child.RenderSize.Height)
            {
                finalSize.Height = child.RenderSize.Height;
            }

            return finalSize;
        }
    }
}
