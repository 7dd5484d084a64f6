/*
 * Keeps a thumbnail strip scrolled to its newest item and calls Cleanup on its view model when
 * unloaded.
 */
using System.Collections.Specialized;
using System.Windows;

namespace SollaBex.Views
{
    public partial class ThumbnailStrip
    {
        public ThumbnailStrip()
        {
            InitializeComponent();
            ((INotifyCollectionChanged)oThumbnailListBox.Items).CollectionChanged += ThumbnailListBox_CollectionChanged;
        }

        private void ThumbnailListBox_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every change, including removals, scrolls the last item into view. An empty list is
            // skipped so no index of -1 is read.
            if (oThumbnailListBox.Items != null && oThumbnailListBox.Items.Count > 0)
            {
                oThumbnailListBox.ScrollIntoView(oThumbnailListBox.Items[oThumbnailListBox.Items.Count - 1]);
            }
        }

        /// <summary>
        /// Casts DataContext to ViewModelBase, so any other DataContext throws here.
        /// </summary>
        private void WhenUnloaded(object sender, RoutedEventArgs e)
        {
            // ReSharper disable once SuspiciousTypeConversion.Global
            ((GalaSoft.MvvmLight.ViewModelBase)this.DataContext).Cleanup();
        }
    }

}
