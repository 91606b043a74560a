/*
 * Draws a ring-shaped progress arc whose sweep is proportional to Value, read as a percentage.
 * Value is a dependency property clamped on every set and marked AffectsRender, so each change
 * redraws the shape. DefiningGeometry then rebuilds the arc from the current render size and
 * stroke thickness.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace UI
{
    public class CircularProgress : Shape
    {
        #region "Fields"
        
        private static FrameworkPropertyMetadata valueMetadata;
        public static readonly DependencyProperty ValueProperty;

        #endregion

        #region "Constructors"
        
        static CircularProgress()
        {
            valueMetadata = new FrameworkPropertyMetadata(
                0.0,
                FrameworkPropertyMetadataOptions.AffectsRender,
                null,
                CoerceValue);

            ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(CircularProgress), valueMetadata);

            // A transparent default fill leaves only the stroked arc visible.
            FillProperty.OverrideMetadata(typeof(CircularProgress), new FrameworkPropertyMetadata(Brushes.Transparent));
            StrokeThicknessProperty.OverrideMetadata(typeof(CircularProgress), new FrameworkPropertyMetadata(10.0));
        }

        #endregion
        #region "Public Properties"

        public double Value
        {
            get { return (double)this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        #endregion
        #region "Private Methods"

        private static object CoerceValue(DependencyObject depObj, object baseVal)
        {
            // Clamps Value to the range 0 to 99.999, so 150 becomes 99.999 and -5 becomes 0. At
            // exactly 100, the start and end points would coincide and give a zero-length arc.
            return Math.Max(Math.Min((double)baseVal, 99.999), 0);
        }

        #endregion
        #region "Overriden Properties"
        
        protected override Geometry DefiningGeometry {
            get {
                double startAngle = 90;
                // Angles run counterclockwise from 3 o'clock. Value 25 gives endAngle 0, which is
                // a quarter turn clockwise from the top.
                double endAngle = 90 - Value / 100 * 360;
                // Insetting by the stroke thickness keeps the stroke inside the render bounds.
                double width = Math.Max(0, this.RenderSize.Width - StrokeThickness);
                double height = Math.Max(0, this.RenderSize.Height - StrokeThickness);
                double startX = width / 2 * Math.Cos(startAngle * Math.PI / 180);
                double startY = height / 2 * Math.Sin(startAngle * Math.PI / 180);
                double endX = width / 2 * Math.Cos(endAngle * Math.PI / 180);
                double endY = height / 2 * Math.Sin(endAngle * Math.PI / 180);

                var result = new StreamGeometry();
                using (StreamGeometryContext context = result.Open()) {
                    // Y is subtracted because screen y grows downward.
                    context.BeginFigure(new Point(this.RenderSize.Width / 2 + startX, this.RenderSize.Height / 2 - startY), true, false);
                    // The large-arc flag is set past half a turn, for example at Value 75, which
                    // sweeps 270 degrees.
                    context.ArcTo(new Point(this.RenderSize.Width / 2 + endX, this.RenderSize.Height / 2 - endY), new Size(width / 2, height / 2), 0, (startAngle - endAngle) > 180, SweepDirection.Clockwise, true, false);
                }
                return result;
            }
        }

        #endregion
    }
}
