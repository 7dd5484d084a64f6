/*
 * Hosts a text box prefilled with a given prefix and fully selected, so typing replaces it, and
 * reads back whatever text it holds.
 */
using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for InputDialog.xaml
    /// </summary>
    public partial class InputDialog : UserControl
    {
        public InputDialog(string initialPrefix)
        {
            InitializeComponent();
            oFilePrefixTextBox.Text = initialPrefix;
            oFilePrefixTextBox.SelectAll();
        }

        public string FilePrefix()
        {
            return oFilePrefixTextBox.Text;
        }
    }
}
