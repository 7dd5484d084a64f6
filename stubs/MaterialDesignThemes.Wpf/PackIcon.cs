// Stand-in for MaterialDesignThemes.Wpf's PackIcon and PackIconKind: the kinds the app uses, each
// drawn as a Unicode symbol scaled to the icon's size in its Foreground.
using System.Windows.Controls;

namespace MaterialDesignThemes.Wpf
{
    public enum PackIconKind
    {
        SelectAll,
        SelectOff,
        LockQuestion,
        LockRemove,
        ArrowLeftBold,
        ArrowRightBold,
        Close,
        FilmStrip
    }

    public class PackIcon : ContentControl
    {
        PackIconKind mKind;

        public PackIcon()
        {
            Focusable = false;
        }

        public PackIconKind Kind
        {
            get { return mKind; }
            set
            {
                mKind = value;
                Content = new Viewbox { Child = new TextBlock { Text = Symbol(value) } };
            }
        }

        /// <summary>
        /// Text symbols stand in for the vector path data that MaterialDesignThemes draws for each
        /// kind.
        /// </summary>
        static string Symbol(PackIconKind kind)
        {
            switch (kind)
            {
                case PackIconKind.SelectAll: return "\u2611";
                case PackIconKind.SelectOff: return "\u2610";
                case PackIconKind.LockQuestion: return "\U0001F512?";
                case PackIconKind.LockRemove: return "\U0001F513";
                case PackIconKind.ArrowLeftBold: return "\u25C0";
                case PackIconKind.ArrowRightBold: return "\u25B6";
                case PackIconKind.Close: return "\u2715";
                default: return "\U0001F39E"; // PackIconKind.FilmStrip
            }
        }
    }
}
