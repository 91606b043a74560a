using System.ComponentModel;

namespace UI
{
    /// <summary>
    /// Positions for the indeterminate animation of UI.ProgressBar, computed from the bar's width:
    /// the row of dots slides in from the left of the bar to its end, the dots gather a third of
    /// the way along (the well) and leave at two thirds.
    /// </summary>
    public class ProgressBarTemplateSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// The dot diameter when the bar does not give one; wider bars get larger dots.
        /// </summary>
        private static double DefaultEllipseDiameter(double width)
        {
            return width <= 180 ? 4 : width <= 280 ? 5 : 6;
        }

        private const int EllipseCount = 5;

        public event PropertyChangedEventHandler PropertyChanged;

        public double ContainerAnimationStartPosition { get; private set; }
        public double ContainerAnimationEndPosition { get; private set; }
        public double EllipseAnimationWellPosition { get; private set; }
        public double EllipseAnimationEndPosition { get; private set; }

        public void Update(double width, double? ellipseDiameter)
        {
            double diameter = ellipseDiameter ?? DefaultEllipseDiameter(width);
            // The dots are one diameter apart, so the row is (2n - 1) diameters long and starts
            // fully left of the bar.
            ContainerAnimationStartPosition = -(2 * EllipseCount - 1) * diameter;
            ContainerAnimationEndPosition = width;
            EllipseAnimationWellPosition = width / 3;
            EllipseAnimationEndPosition = width * 2 / 3;

            OnPropertyChanged(nameof(ContainerAnimationStartPosition));
            OnPropertyChanged(nameof(ContainerAnimationEndPosition));
            OnPropertyChanged(nameof(EllipseAnimationWellPosition));
            OnPropertyChanged(nameof(EllipseAnimationEndPosition));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
