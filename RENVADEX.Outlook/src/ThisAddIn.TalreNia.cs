using System.Windows;
using RENVADEX.Core.SOAP;

namespace RENVADEX.Outlook
{
    public partial class ThisAddIn
    {
        public void SetTheme(FrameworkElement element)
        {
            Utilities.WPF.Resources.LoadIconResources(element.Resources, Theme);
        }

        /// <summary>
        /// Searches in the side panel of the active window, which is made when it is missing.
        /// </summary>
        public void Search(object source, string name, string expression)
        {
            Api.Explorer.GetTalreNiaControl(null, true)?.Search(source, name, expression, null);
        }

        public void Display(object source, string name, IID item)
        {
            Api.Explorer.GetTalreNiaControl(null, true)?.Display(source, name, item);
        }
    }
}
