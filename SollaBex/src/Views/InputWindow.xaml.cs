using System.Windows;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for InputWindow.xaml
    /// </summary>
    public partial class InputWindow : Window
    {
        /// <summary>
        /// Has no code of its own; whoever shows it fills the named elements.
        /// </summary>
        public InputWindow()
        {
            InitializeComponent();
        }
    }
}
