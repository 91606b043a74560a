/*
 * Declares search and display callbacks, each receiving the originating source object.
 */
using RENVADEX.Core;
using RENVADEX.Core.SOAP;

namespace RENVADEX.Outlook.ViewModel
{
    public interface ISearchProvider
    {
        void Search(object source, string Name, string expression, string scope = null);
        void Display(object source, string Name, IID item);
    }
}
