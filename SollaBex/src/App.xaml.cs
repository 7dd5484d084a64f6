using System.Windows;

namespace SollaBex
{
    /// <summary>
    /// Interaction logic for App.xaml: the program starts with the ConnectionWindow.
    /// </summary>
    public partial class App : Application
    {
    }
}
