using System.Windows.Automation.Peers;

namespace UI.Controls
{
    /// <summary>
    /// Exposes a PinnablePopup to UI automation as a window-like pane.
    /// </summary>
    public class PinnablePopupAutomationPeer : FrameworkElementAutomationPeer
    {
        public PinnablePopupAutomationPeer(PinnablePopup owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore()
        {
            return nameof(PinnablePopup);
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Pane;
        }
    }
}
