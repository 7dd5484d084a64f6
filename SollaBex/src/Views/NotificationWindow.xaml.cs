/*
 * Shows a modal notification owned by the main window, with a title bar colored by severity, an
 * optional message and either an OK button or a three-second auto-close. The static Show overloads
 * post window creation to the UI thread, then DoShow fills the controls and blocks in ShowDialog
 * until the window closes. When auto-dismissing, a one-shot timer raised off the UI thread
 * marshals Close back to it.
 */
using GalaSoft.MvvmLight.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Media;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for NotificationWindow.xaml
    /// </summary>
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            InitializeComponent();
        }

        public enum NotificationType
        {
            NotificationTypeError,
            NotificationTypeWarning,
            NotificationTypeInfo
        }

        /// <summary>
        /// Sets the OK button's caption before DoShow, since DoShow blocks once the dialog opens.
        /// </summary>
        public static void Show(string title, NotificationType type, string message, string buttonText,  bool autoDismiss)
        {            
            // Always show on the UI thread
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                var notification = new NotificationWindow();
                notification.oOKButton.Content = buttonText;
                notification.DoShow(title, type, message, autoDismiss);
            });
        }

        public static void Show(string title, NotificationType type, string message, bool autoDismiss)
        {            
            // Always show on the UI thread
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                var window = new NotificationWindow();
                window.DoShow(title, type, message, autoDismiss);
            });
        }

        /// <summary>
        /// Must run on the UI thread, as it touches controls; the static Show overloads ensure
        /// this. Returns only after the window closes, because ShowDialog is modal.
        /// </summary>
        public void DoShow(string title, NotificationType type, string message, bool autoDismiss)
        {
            Owner = Application.Current.MainWindow;

            switch (type)
            {
                case NotificationType.NotificationTypeError:
                    oTitleTextBlock.Background = Brushes.Red;
                    break;
                case NotificationType.NotificationTypeWarning:
                    oTitleTextBlock.Background = Brushes.Orange;
                    break;
                case NotificationType.NotificationTypeInfo:
                // Any value outside the three named types falls through to the black background
                // used for info.
                default:                    
                    oTitleTextBlock.Background = Brushes.Black;
                    break;
            }

            oTitleTextBlock.Text = title;
            // A null or empty message collapses the message block so it takes no space.
            if (string.IsNullOrEmpty(message))
            {
                oMessageTextBlock.Visibility = Visibility.Collapsed;
            }
            else
            {
                oMessageTextBlock.Visibility = Visibility.Visible;
                oMessageTextBlock.Text = message;
            }

            if (autoDismiss)
            {
                oOKButton.Visibility = Visibility.Collapsed;
                Timer t = new Timer(3 * 1000); // 3 seconds.
                t.Elapsed += AutoDismissTimer_Elapsed;

                // AutoReset false makes the timer fire once, three seconds after Start; it is
                // started before ShowDialog because that call does not return until the window
                // closes.
                t.AutoReset = false;
                t.Start();

                ShowDialog();
            }
            else
            {
                oOKButton.Visibility = Visibility.Visible;
                ShowDialog();
            }
        }

        private void AutoDismissTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                Close();
            });
        }

        private void OnOKClicked(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
