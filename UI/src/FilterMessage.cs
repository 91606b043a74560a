using GalaSoft.MvvmLight.Messaging;

namespace UI
{
    /// <summary>
    /// Asks the target (a view model) to filter its content by the text (Content).
    /// </summary>
    public class FilterMessage : GenericMessage<string>
    {
        public FilterMessage(object sender, object target, string filter)
            : base(sender, target, filter)
        {
        }
    }
}
