using System.Windows.Controls;
using System.Windows.Data;

namespace UI.Controls
{
    /// <summary>
    /// Presents its DataContext (a view model) on its own, with the data template found for the
    /// view model's type.
    /// </summary>
    public class StandaloneView : ContentControl
    {
        public StandaloneView()
        {
            SetBinding(ContentProperty, new Binding());
        }
    }
}
