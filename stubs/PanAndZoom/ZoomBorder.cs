// Stand-in for PanAndZoom's ZoomBorder: a Border that zooms its child with ZoomTo and pans it with a
// left-button drag, through the child's RenderTransform; Reset shows the child as laid out.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://wpfcontrols.com/", "Wpf.Controls.PanAndZoom")]

namespace Wpf.Controls.PanAndZoom
{
    public class ZoomBorder : Border
    {
        Matrix mMatrix = Matrix.Identity;
        Point mPanFrom;

        public void Reset()
        {
            mMatrix = Matrix.Identity;
            ApplyMatrix();
        }

        /// <summary>
        /// Scales the child by zoom (relative to its present scale) about its own point (x, y), which
        /// stays where it is on screen.
        /// </summary>
        public void ZoomTo(double zoom, double x, double y)
        {
            mMatrix.ScaleAtPrepend(zoom, zoom, x, y);
            ApplyMatrix();
        }

        void ApplyMatrix()
        {
            if (Child != null)
            {
                Child.RenderTransform = new MatrixTransform(mMatrix);
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            mPanFrom = e.GetPosition(this);
            CaptureMouse();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsMouseCaptured)
            {
                Point to = e.GetPosition(this);
                mMatrix.Translate(to.X - mPanFrom.X, to.Y - mPanFrom.Y);
                mPanFrom = to;
                ApplyMatrix();
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            ReleaseMouseCapture();
        }
    }
}
