/*
 * A view model that adds no state, commands or properties to ViewModelBase.
 */
using GalaSoft.MvvmLight;

internal class PlaceholderViewModel : ViewModelBase
{
    public PlaceholderViewModel()
    {
    }
}
