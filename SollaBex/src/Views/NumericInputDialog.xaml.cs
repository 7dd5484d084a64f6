/*
 * Shows the given title as the prompt text and fills the input box with the initial value.
 */
using System.Windows;
using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for NumericInputDialog.xaml
    /// </summary>
    public partial class NumericInputDialog : UserControl
    {
        public NumericInputDialog(string title, string initialValue)
        {
            InitializeComponent();
            this.oInputTextBlock.Text = title;
            this.oInputTextBox.Text = initialValue;
        }
    }
}
