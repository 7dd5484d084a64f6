/*
 * A button view that sets a local null data context, so it inherits none from its parent.
 */
using System.Windows;
using System.Windows.Controls;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for PropertyButton.xaml
    /// </summary>
    public partial class PropertyButton : UserControl
    {
        public PropertyButton()
        {
            InitializeComponent();
            DataContext = null;
        }
    }
}
