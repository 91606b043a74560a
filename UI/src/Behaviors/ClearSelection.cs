/*
 * Trigger action that clears a Selector's selection by setting SelectedIndex to -1. Targets that
 * are not a Selector are ignored.
 */
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;

namespace UI.Behaviors
{
    public class ClearSelection : TargetedTriggerAction<Selector>
    {
        protected override void Invoke(object parameter)
        {
            Selector selector = this.TargetObject as Selector;

            if (selector != null)
            {
                selector.SelectedIndex = -1;
            }
        }
    }
}
