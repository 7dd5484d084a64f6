/*
 * Wraps a thumbnail list box, offering selection helpers, a double-click event that carries the
 * clicked Thumbnail, and a measure of how far the list is scrolled from its bottom. A double-click
 * walks up the visual tree from the clicked element to find the enclosing item. The ScrollViewer
 * inside the list box template is found by a depth-first search on first use and then cached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using SollaBex.Model;

namespace SollaBex.Views
{
    public partial class ThumbnailGrid
    {
        public delegate void ThumbnailDoubleClickedDelegate(Thumbnail thumbnail);
        public event ThumbnailDoubleClickedDelegate ThumbnailDoubleClickedEvent;

        /// <summary>
        /// Stays null until a lookup in ScrollDistanceFromBottom finds a ScrollViewer, then holds
        /// it for reuse.
        /// </summary>
        private ScrollViewer _scrollViewer;

        public ThumbnailGrid()
        {
            this.InitializeComponent();
        }

        public ListBox ThumbnailListBox => oThumbnailListBox;

        private void ThumbnailListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ThumbnailDoubleClickedEvent == null)
            {
                return;
            }
            // Walks parent by parent from the element under the mouse, stopping at the list box
            // itself. A click on empty list space reaches the list box without meeting an item, so
            // no event is raised.
            for (var dependency = (System.Windows.DependencyObject)e.OriginalSource; dependency != null && dependency != this.oThumbnailListBox; dependency = System.Windows.Media.VisualTreeHelper.GetParent(dependency))
            {
                // Exact type comparison, so a subclass of ListBoxItem would not match.
                if (dependency.GetType() == typeof(ListBoxItem))
                {
                    ListBoxItem listBoxItem = dependency as ListBoxItem;
                    if (listBoxItem == null)
                    {
                        break;
                    }
                    // An item whose content is not a Thumbnail ends the search without raising the
                    // event.
                    if (listBoxItem.Content is Thumbnail thumbnail)
                    {
                        this.ThumbnailDoubleClickedEvent(thumbnail);
                    }
                    return;
                }
            }
        }
        public int ItemCount()
        {
            return this.oThumbnailListBox.Items.Count;
        }
        public int SelectedItemCount()
        {
            return this.oThumbnailListBox.SelectedItems.Count;
        }

        public List<Thumbnail> SelectedItems()
        {
            // Cast throws InvalidCastException if any selected item is not a Thumbnail.
            return this.oThumbnailListBox.SelectedItems.Cast<Thumbnail>().ToList<Thumbnail>();
        }

        public void SelectAll()
        {
            oThumbnailListBox.SelectAll();
        }

        public void ClearSelections()
        {
            oThumbnailListBox.SelectedIndex = -1;
        }

        private void WhenListBoxScrolled(object sender, ScrollChangedEventArgs e)
        {
            // The returned distance is discarded. The call does look up and cache the scroll
            // viewer the first time scrolling occurs.
            ScrollDistanceFromBottom();
        }

        public ScrollViewer ListBoxScrollViewer()
        {
            return GetDescendantByType(oThumbnailListBox, typeof(ScrollViewer)) as ScrollViewer;
        }

        public double ScrollDistanceFromBottom()
        {
            if (_scrollViewer == null)
            {
                _scrollViewer = ListBoxScrollViewer();
                if (_scrollViewer == null)
                {
                    return 0.0;
                }
            }
            // Uses the list box height as the visible height. Example: extent 1000, height 300,
            // offset 500 gives max(1000,300) - (500+300) = 200. When content is shorter than the
            // list, extent 200, height 300, offset 0 gives 300 - 300 = 0.
            return System.Math.Max(_scrollViewer.ExtentHeight, oThumbnailListBox.ActualHeight) - (_scrollViewer.VerticalOffset + oThumbnailListBox.ActualHeight);
        }

        // fin a child of element that of type type
        public static System.Windows.Media.Visual GetDescendantByType(System.Windows.Media.Visual element, System.Type type)
        {
            if (element == null)
            {
                return null;
            }
            // The element itself counts, and the match is exact, so derived types are not found.
            if (element.GetType() == type)
            {
                return element;
            }
            System.Windows.Media.Visual foundElement = null;
            if (element is System.Windows.FrameworkElement frameworkElement)
            {
                // Forces the control template to build so its children exist in the visual tree
                // before they are counted, for example on a list box not yet rendered.
                frameworkElement.ApplyTemplate();
            }
            // Depth-first search: the first match in child order wins, and later siblings are not
            // searched.
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(element); i++)
            {
                // Children that are not a Visual become null and yield null, so the loop moves on
                // to the next sibling.
                foundElement = GetDescendantByType(System.Windows.Media.VisualTreeHelper.GetChild(element, i) as System.Windows.Media.Visual, type);
                if (foundElement != null)
                {
                    break;
                }
            }

            return foundElement;
        }
    }
}
