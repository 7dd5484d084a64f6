// Stand-in for MaterialDesignThemes.Wpf's Card: a white, rounded, shadowed border around its content.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace MaterialDesignThemes.Wpf
{
    public class Card : Border
    {
        public Card()
        {
            Background = Brushes.White;
            CornerRadius = new CornerRadius(2);
            Effect = new DropShadowEffect { ShadowDepth = 1, BlurRadius = 4, Opacity = 0.3 };
        }
    }
}
