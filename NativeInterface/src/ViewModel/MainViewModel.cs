/*
 * Declares an MVVM Light view model that adds no members beyond ViewModelBase.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace NativeInterface.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        public MainViewModel()
        {
        }
    }
}
