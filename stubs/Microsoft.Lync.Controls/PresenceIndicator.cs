// Stand-in for Microsoft.Lync.Controls (the Lync 2010 SDK's WPF controls, which need a running
// Lync client): the presence indicator, with no client to ask, shows the contact it is given.
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Lync.Controls
{
    /// <summary>
    /// Source is the contact's SIP URI or e-mail address.
    /// </summary>
    public class PresenceIndicator : ContentControl
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(object), typeof(PresenceIndicator),
            new PropertyMetadata(null, (d, e) => ((PresenceIndicator)d).Content = e.NewValue));

        public object Source
        {
            get { return GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
