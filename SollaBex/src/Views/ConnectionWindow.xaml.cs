/*
 * Hosts the startup window. On an AutoStart message it opens a modal camera or tether window,
 * chosen by the view model's mode. When that window closes, it marks the connection disconnected,
 * and closing this window ends the whole process.
 */
using SollaBex.Model;
using SollaBex.Utilities;
using SollaBex.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;

namespace SollaBex.Views
{
    /// <summary>
    /// Interaction logic for ConnectionWindow.xaml
    /// </summary>
    public partial class ConnectionWindow : Window
    {
        public ConnectionWindow()
        {
            InitializeComponent();

            // MVVM Light's dispatcher helper must be initialized on the UI thread before any
            // CheckBeginInvokeOnUI call, and the views rely on that call.
            GalaSoft.MvvmLight.Threading.DispatcherHelper.Initialize();
            Messenger.Default.Register<int>(this, Constants.AutoStart, (int a) => AutoStartCamera());
            string[] args = Environment.GetCommandLineArgs();
            // Index 0 is the executable path, so only a second argument extends the title.
            if (args.Length > 1)
            {
                this.Title = Constants.SybeRel + args[1];
            }
        }

        private void AutoStartCamera()
        {
            if (((ConnectionViewModel)this.DataContext).ImageTransferOnlyMode)
            {
                TetherWindow view = new TetherWindow();
                view.ShowDialog();
            }
            else
            {
                CameraWindow view = new CameraWindow();
                view.ShowDialog();
            }
            SybeRel.ConnectionStatus = ConnectionStatus.ConnectionSybeRelDisconnected;
            NativeInterface.Ptp.StopEventCheckLoop();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            Messenger.Default.Unregister(this);
            ((ConnectionViewModel)this.DataContext).Cleanup();
            Environment.Exit(0);
        }

        private void Window_Activated(object sender, EventArgs e)
        {

        }
    }
}
