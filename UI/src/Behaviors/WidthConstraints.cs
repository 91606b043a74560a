/*
 * Three width options, None, Width and MinWidth, numbered zero to two.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace UI.Behaviors
{
    public enum WidthConstraints
    {
        None,
        Width,
        MinWidth
    }
}
