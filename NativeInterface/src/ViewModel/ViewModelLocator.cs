/*
 * Each new locator makes SimpleIoc the service locator provider and registers MainViewModel, so
 * Main resolves through SimpleIoc.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;

namespace NativeInterface.ViewModel
{
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            SimpleIoc.Default.Register<MainViewModel>();
        }

        /// <summary>
        /// Without a key, SimpleIoc returns the same cached MainViewModel on each call.
        /// </summary>
        public MainViewModel Main => ServiceLocator.Current.GetInstance<MainViewModel>();

        public static void Cleanup()
        {
        }
    }
}
