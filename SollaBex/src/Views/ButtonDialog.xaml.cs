using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// A message with a yes and a no button, shown with DialogHost.Show; the result is true for
    /// yes and false for no.
    /// </summary>
    public partial class ButtonDialog : UserControl
    {
        public ButtonDialog(string message, string yes, string no)
        {
            InitializeComponent();
            oMessageTextBlock.Text = message;
            oYesButton.Content = yes;
            oNoButton.Content = no;
        }
    }
}
