using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;

namespace RENVADEX.Outlook.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Runs once before first use: registers SimpleIoc as the service locator and MainViewModel
        /// as a singleton there.
        /// </summary>
        static ViewModelLocator()
        {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            SimpleIoc.Default.Register<MainViewModel>();
        }

        /// <summary>
        /// Gets the Main property.
        /// </summary>
        public MainViewModel MainViewModel
        {
            get
            {
                // SimpleIoc returns the same registered instance on each call.
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }
        }
    }
}
