/*
 * Makes SimpleIoc the service locator and registers MainViewModel, so Main resolves the
 * container's shared instance.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;

namespace SollaBex.ViewModel
{
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            SimpleIoc.Default.Register<MainViewModel>();
        }

        public MainViewModel Main
        {
            get
            {
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }
        }

        public static void Cleanup()
        {
        }
    }
}
