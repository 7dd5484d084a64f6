// Stand-in for MaterialDesignThemes.Wpf's DialogHost: a ContentControl that shows a dialog over its
// content, behind a dimmed layer, until the dialog is closed with a result.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace MaterialDesignThemes.Wpf
{
    public class DialogHost : ContentControl
    {
        /// <summary>
        /// Closes the open dialog it is routed to; its parameter is the result that Show returns.
        /// Executed without a target, it starts at the focused element, which opening puts in the dialog.
        /// </summary>
        public static readonly RoutedCommand CloseDialogCommand = new RoutedCommand();

        /// <summary>
        /// The hosts now in a loaded tree, which Show looks the identifier up in.
        /// </summary>
        static readonly List<DialogHost> LoadedHosts = new List<DialogHost>();
        static readonly ControlTemplate HostTemplate;

        readonly ContentPresenter mDialogContent = new ContentPresenter();
        readonly Border mDialog = new Border();
        readonly Border mOverlay = new Border();
        TaskCompletionSource<object> mResult;
        bool mIsOpen;

        static DialogHost()
        {
            // The host's own content in a grid, which the overlay is added to.
            FrameworkElementFactory root = new FrameworkElementFactory(typeof(Grid), "PART_Root");
            root.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            HostTemplate = new ControlTemplate(typeof(DialogHost)) { VisualTree = root };
        }

        public DialogHost()
        {
            Template = HostTemplate;
            mDialog.Child = mDialogContent;
            mDialog.Background = Brushes.White;
            mDialog.Padding = new Thickness(16);
            mDialog.HorizontalAlignment = HorizontalAlignment.Center;
            mDialog.VerticalAlignment = VerticalAlignment.Center;
            mDialog.Focusable = true;
            mDialog.FocusVisualStyle = null;
            mOverlay.Child = mDialog;
            mOverlay.Background = new SolidColorBrush(Color.FromArgb(0x80, 0, 0, 0));
            mOverlay.Visibility = Visibility.Collapsed;

            Loaded += (sender, e) => { if (!LoadedHosts.Contains(this)) LoadedHosts.Add(this); };
            Unloaded += (sender, e) => LoadedHosts.Remove(this);
            CommandBindings.Add(new CommandBinding(CloseDialogCommand,
                (sender, e) => Close(e.Parameter),
                (sender, e) => e.CanExecute = mIsOpen));
        }

        public object Identifier { get; set; }

        public bool IsOpen
        {
            get { return mIsOpen; }
            set
            {
                if (!value)
                {
                    Close(null);
                    return;
                }
                mIsOpen = true;
                mOverlay.Visibility = Visibility.Visible;
                Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() => mDialog.Focus()));
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ((Grid)GetTemplateChild("PART_Root")).Children.Add(mOverlay);
        }

        /// <summary>
        /// Shows the content on the newest loaded host with that identifier (the one in the window
        /// opened last, where one window opens over another); the task ends with the result
        /// that the dialog is closed with (null when IsOpen is set false).
        /// </summary>
        public static Task<object> Show(object content, object identifier)
        {
            DialogHost host = LoadedHosts.FindLast(h => Equals(h.Identifier, identifier));
            if (host == null)
            {
                throw new InvalidOperationException("No loaded DialogHost has the identifier " + identifier + ".");
            }
            if (host.mIsOpen)
            {
                throw new InvalidOperationException("The DialogHost " + identifier + " is already open.");
            }
            host.mResult = new TaskCompletionSource<object>();
            host.mDialogContent.Content = content;
            host.IsOpen = true;
            return host.mResult.Task;
        }

        void Close(object result)
        {
            mIsOpen = false;
            mOverlay.Visibility = Visibility.Collapsed;
            mDialogContent.Content = null;
            TaskCompletionSource<object> pending = mResult;
            mResult = null;
            if (pending != null)
            {
                pending.SetResult(result);
            }
        }
    }
}
