/*
 * Draws the exposure scale with markers. A child image view renders the stop labels, while this
 * canvas draws a centre bar and one bar per bracket offset. An offset outside the visible span
 * gets an edge arrow instead of a bar. Callers fill brackets with ClearBrackets and AddBracket,
 * then call Refresh. Every setter queues a redraw through the UI dispatcher, and each render
 * pushes the current state into the child.
 */
using GalaSoft.MvvmLight.Threading;
using MaterialDesignThemes.Wpf;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SollaBex.Views
{
    public class ExposureCompensationView : Canvas
    {
        private bool _isEnabled;
        private float _minimumExposureComp;
        private float _maximumExposureComp;
        private float _minimumExposureBracket;
        private float _maximumExposureBracket;
        private float _centerExposure;
        private int _spacing;
        /// <summary>
        /// Bracket offsets in stops, measured from the middle of the scale.
        /// </summary>
        List<float> _brackets;
        /// <summary>
        /// Arrow icons added during the last render; they are removed at the start of the next
        /// render so they do not pile up.
        /// </summary>
        List<System.Windows.UIElement> _uiArrows;
        ExposureCompensationImageView imageView;

        public ExposureCompensationView()
        {
            _brackets = new List<float>();
            _uiArrows = new List<System.Windows.UIElement>();
            imageView = new ExposureCompensationImageView();
            this.Children.Add(imageView);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            SolidColorBrush linesColor;

            for (int i = 0; i < _uiArrows.Count; i++)
            {
                this.Children.Remove(_uiArrows[i]);
            }
            _uiArrows.Clear();

            if (_isEnabled)
            {
                linesColor = Brushes.White;
            }
            else
            {
                linesColor = Brushes.Gray;
            }
            
            // The child fills the canvas, so both share one coordinate system.
            imageView.Height = this.ActualHeight;
            imageView.Width = this.ActualWidth;

            // draw main line
            drawingContext.DrawRectangle(linesColor, null, new Rect((this.ActualWidth / 2.0 - 2), (this.ActualHeight * .75), 4, (this.ActualHeight * .25)));

            imageView.IsEnabled = _isEnabled;
            imageView.CenterExposure = _centerExposure;
            imageView.Spacing = _spacing;
            // The outer limits combine the compensation and bracketing ranges. The child's
            // compensation range widens by the bracket range only while brackets exist.
            imageView.MaxLeftStop = _minimumExposureComp + _minimumExposureBracket;
            imageView.MaxRightStop = _maximumExposureComp + _maximumExposureBracket;
            if (_brackets.Count > 0)
            {
                imageView.MaxExposureComp = _maximumExposureComp + _maximumExposureBracket;
                imageView.MinExposureComp = _minimumExposureComp + _minimumExposureBracket;
            }
            else
            {
                imageView.MaxExposureComp = _maximumExposureComp;
                imageView.MinExposureComp = _minimumExposureComp;
            }

            // draw arrows
            for (int i = 0; i < _brackets.Count; i++)
            {
                float offset = _brackets[i];
                // One stop spans 0.95 of the width divided by 6. At a width of 400 that is about
                // 63.3 pixels, so offset -2 lands near 73 and offset -4 near -53, which draws a
                // left arrow.
                float center = (float)(this.ActualWidth / 2.0 + offset * ((this.ActualWidth * 19.0 / 20.0) / 6.0));
                // Brackets off the scale become arrows a quarter of the height in size, pinned 4
                // pixels from the bottom corner on their side.
                if (center < 0.0)
                {
                    PackIcon arrow = new PackIcon();
                    arrow.Kind = PackIconKind.ArrowLeftBold;
                    arrow.Width = this.Height / 4.0;
                    arrow.Height = this.Height / 4.0;
                    Canvas.SetLeft(arrow, 4);
                    Canvas.SetBottom(arrow, 4);
                    arrow.Foreground = linesColor;
                    this.Children.Add(arrow);
                    _uiArrows.Add(arrow);
                }
                else if (center > this.Width)
                {
                    PackIcon arrow = new PackIcon();
                    arrow.Kind = PackIconKind.ArrowRightBold;
                    arrow.Width = this.Height / 4.0;
                    arrow.Height = this.Height / 4.0;
                    Canvas.SetRight(arrow, 4.0);
                    Canvas.SetBottom(arrow, 4);
                    arrow.Foreground = linesColor;
                    this.Children.Add(arrow);
                    _uiArrows.Add(arrow);
                }
                else
                {
                    drawingContext.DrawRectangle(linesColor, null, new Rect((center - 2), (this.ActualHeight * .75), 4, (this.ActualHeight * .25)));
                }
            }
        }

        private void UpdateCanvas()
        {
            DispatcherHelper.CheckBeginInvokeOnUI(MyCanvas_Invalidate);
        }

        private void MyCanvas_Invalidate()
        {
            this.InvalidateVisual();
        }

        public void Refresh()
        {
            UpdateCanvas();
        }

        /// <summary>
        /// Does not redraw; call Refresh after adding.
        /// </summary>
        public void AddBracket(float value)
        {
            _brackets.Add(value);
        }

        public void ClearBrackets()
        {
            _brackets.Clear();
            UpdateCanvas();
        }

        public bool HasBrackets()
        {
            if (_brackets == null || _brackets.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Forwards the flag to the child's custom property and redraws only when the child exists.
        /// </summary>
        public bool IsEnabledCustom { get { return _isEnabled; } set { _isEnabled = value; 
                if (imageView != null)
                {
                    imageView.IsEnabledCustom = _isEnabled;
                    UpdateCanvas();
                }
            } }

        public float MaxExposureComp { get { return _maximumExposureComp; } set { _maximumExposureComp = value; UpdateCanvas(); } }
        public float MinExposureComp { get { return _minimumExposureComp; } set { _minimumExposureComp = value; UpdateCanvas(); } }

        public float MaxExposureBracket { get { return _maximumExposureBracket; } set { _maximumExposureBracket = value; UpdateCanvas(); } }
        public float MinExposureBracket { get { return _minimumExposureBracket; } set { _minimumExposureBracket = value; UpdateCanvas(); } }
        /// <summary>
        /// The stop shown at the centre, passed to the child as CenterExposure, where it may be
        /// snapped to a whole stop.
        /// </summary>
        public float ExposureOffset { get { return _centerExposure; } set { _centerExposure = value; UpdateCanvas(); } }

        public int Spacing { get { return _spacing; } set { _spacing = value; UpdateCanvas(); } }
    }
}
