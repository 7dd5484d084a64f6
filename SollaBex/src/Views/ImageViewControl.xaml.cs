/*
 * Shows either a still image file, with zoom presets, an RGB histogram and an EXIF summary, or a
 * camera live-view stream, with autofocus frame overlays, an electronic level, a movie timer and
 * nudge buttons. The two Messenger registrations in the constructor switch between these modes
 * through ApplyControlVisibilityForDisplayMode, marshalled to the UI thread. ShowLiveViewImage
 * unpacks each native frame buffer per manufacturer, calls the matching SetAfOverlaysFor* method,
 * rotates the overlay and updates the level and timer. ShowImage loads a file (raw formats via
 * ExtractJpg), then fits the view and computes the preset factors that ZoomView and
 * ImageDoubleClick use. mLiveViewOrientationOverride, set by RotateImage, is read by the frame
 * decoder and by every nudge handler.
 */
using NativeInterface;

namespace SollaBex.Views
{
	using SollaBex.Model;
	using SollaBex.Utilities;

	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Threading.Tasks;
	using AForge.Imaging;
	using GalaSoft.MvvmLight.Command;
	using LiveCharts;
	using GalaSoft.MvvmLight.Threading;
	using GalaSoft.MvvmLight.Messaging;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;
	using System.Windows.Shapes;
	using System.Windows.Threading;
	using Brushes = System.Windows.Media.Brushes;
	using Matrix = System.Drawing.Drawing2D.Matrix;
	using Path = System.IO.Path;
	using Point = System.Windows.Point;
	using Rectangle = System.Windows.Shapes.Rectangle;
	using Size = System.Windows.Size;

	/// <summary>
	/// Interaction logic for ImageViewControl.xaml
	/// </summary>
	public partial class ImageViewControl : UserControl
	{
		/// <summary>
		/// Token of the most recent live-view click. OnLiveViewMouseUp replaces it on every click,
		/// so a delayed single-tap task can see that a later click has happened and drop itself.
		/// </summary>
		Guid dblClickGuid = Guid.Empty;

		/// <summary>
		/// Win32 double-click interval in milliseconds, used as the wait before a live-view click
		/// is treated as a single tap.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern uint GetDoubleClickTime();

		public ImageViewControl()
		{
			InitializeComponent();
			//
			// Set DataContext to this instance collectively for the UIElements in XAML to access.
			DataContext = this;
			//
			// Hide electronic level button
			oElectronicLevelButton.Visibility = Visibility.Collapsed;
			//
			// Receive messaging before any are auto-sent at launch
			Messenger.Default.Register<bool>(this, ResourceStrings.eii(5923), OnLiveViewStatusChanged);
			// The movie-mode message goes through SetControlVisibilityForDisplayMode, which also
			// clears mMovieRecordingBeginDate so the wall-clock movie timer restarts. The other
			// message only reapplies visibility. OnUnloaded removes both registrations.
			Messenger.Default.Register<bool>(this, MessageKeys.MovieModeToggledKey, OnSetControlVisibilityForDisplayMode);
		}

		/// <summary>
		/// Set to true by ZoomView and false by ZoomFitView and OnSizeChanged. When true,
		/// ImageDoubleClick returns to fit; when false, it zooms in to mClickedZoom.
		/// </summary>
		bool mImageViewFitted;

		/// <summary>
		/// Size of the loaded still image as reported by BitmapImage.Width/Height; it is the
		/// numerator of every preset zoom factor.
		/// </summary>
		Size mImageOriginalSize;

		/// <summary>
		/// Preset factors filled by SetPresetZoomLevels. mScrollableZoomLevel holds the current
		/// factor and is 1 right after a fit. This lets ZoomView pass only the ratio between the
		/// new and previous factor to ZoomTo.
		/// </summary>
		double mZoomLevel05;
		double mZoomLevelFill;
		double mZoomLevel2;
		double mZoomLevel4;
		double mScrollableZoomLevel;
		/// <summary>
		/// Preset used by a double click on a fitted image; ShowImage sets it to Zoom1, the fill
		/// factor.
		/// </summary>
		ZoomLevel mClickedZoom;

		/// <summary>
		/// Reference timer value for a movie session, stored only while it is still 0. Later frame
		/// readings are measured against it to get elapsed seconds.
		/// </summary>
		double mMaxVideoTimerValue;
		ExifOrientation mSavedOrientation;
		/// <summary>
		/// User rotation chosen through RotateImage; Degrees_NA means the camera's own orientation
		/// is used. Leaving live view resets it, and the nudge handlers remap their directions
		/// through it.
		/// </summary>
		ExifOrientation mLiveViewOrientationOverride;

		RelayCommand<object> mMouseDoubleClickCommand;
		public RelayCommand<object> MouseDoubleClickCommand
		{
			get
			{
				// Created once and cached, so bindings always receive the same command instance.
				// The parameter is the element against which the mouse position is measured.
				return mMouseDoubleClickCommand ?? (mMouseDoubleClickCommand = new RelayCommand<object>((obj) => { ImageDoubleClick(obj); }));
			}
		}

		/// <summary>
		/// AForge statistics of the image currently shown. They come either from the still file or
		/// from a live frame while the histogram panel is visible, and their channel Values feed
		/// the three chart series.
		/// </summary>
		ImageStatistics mImageHistogram;

		public void ImageDoubleClick(object obj)
		{
			// In the true state the view is zoomed, so a double click goes back to fit; otherwise
			// it zooms in around the clicked point.
			if (mImageViewFitted)
			{
				ZoomFitView();
			}
			else
			{
				// Zoom to fit and center on desired image point at approx 1:1 scale
				Point mousePosition = Mouse.GetPosition((IInputElement)obj);
				ZoomView(mClickedZoom, mousePosition);
			}
		}

		/// <summary>
		/// Re-entrancy guard, set while this code selects a zoom list item itself. The item's
		/// Selected handler then reaches ZoomView or ZoomFitView, and both return at once instead
		/// of zooming a second time.
		/// </summary>
		bool mIsSelectingZoomItem;
		/// <summary>
		/// Wall-clock start of a recording for the branch whose frames carry no timer.
		/// DateTime.MinValue means not started yet.
		/// </summary>
		DateTime mMovieRecordingBeginDate = DateTime.MinValue;

		private void OnLiveViewStatusChanged(bool LiveViewModeActive)
		{
			// Messenger callbacks can arrive on any thread, and control properties may only be
			// touched on the UI thread, so the work is dispatched there.
			DispatcherHelper.CheckBeginInvokeOnUI(() => ApplyControlVisibilityForDisplayMode(LiveViewModeActive));
		}

		private void OnSetControlVisibilityForDisplayMode(bool LiveViewModeActive)
		{
			DispatcherHelper.CheckBeginInvokeOnUI(() => SetControlVisibilityForDisplayMode(LiveViewModeActive));
		}

		private void SetControlVisibilityForDisplayMode(bool LiveViewModeActive)
		{
			mMovieRecordingBeginDate = DateTime.MinValue;
			ApplyControlVisibilityForDisplayMode(LiveViewModeActive);
		}

		private void ApplyControlVisibilityForDisplayMode(bool LiveViewModeActive)
		{
			// The live image is dimmed until ShowLiveViewImage decodes a frame and restores
			// opacity 1, so a stale picture looks inactive after a mode switch.
			oLiveViewImageView.Opacity = 0.35;
			if (LiveViewModeActive)
			{
				// The level button appears only when the camera supports it; the false branch
				// hides it again when live view ends.
				if (Ptp.SupportsElectronicLevel())
				{
					oElectronicLevelButton.Visibility = Visibility.Visible;
				}
				oLiveViewImageView.Visibility = Visibility.Visible;
				oZoomAndPanView.Visibility = Visibility.Collapsed;
				// These are the same still-image controls that ClearImage disables, so presets
				// cannot act on the hidden zoom-and-pan view during live view.
				oZoom05Item.IsEnabled = false;
				oZoom1Item.IsEnabled = false;
				oZoom2Item.IsEnabled = false;
				oZoom4Item.IsEnabled = false;
				oFileNameTextBlock.Text = "";
				oZoomListBox.IsEnabled = false;
				oExifStackPanel.Visibility = Visibility.Collapsed;
				if (Ptp.SupportsLensZoom())
				{
					oLensZoomGrid.Visibility = Visibility.Visible;
				}
				else
				{
					oLensZoomGrid.Visibility = Visibility.Collapsed;
				}
			}
			else
			{
				oElectronicLevelButton.Visibility = Visibility.Collapsed;
				oVideoOverlayGrid.Visibility = Visibility.Collapsed;
				// Leaving live view discards the user rotation and returns the level button to its
				// inactive style.
				mLiveViewOrientationOverride = ExifOrientation.Degrees_NA;
				oElectronicLevelButton.Style = (Style)Application.Current.Resources["ElectronicLevelButtonStyle"];
				oZoomListBox.IsEnabled = true;
				oLensZoomGrid.Visibility = Visibility.Collapsed; ;
			}
		}

		/// <summary>
		/// Writes the JPEG preview embedded in a raw file to "&lt;imagePath&gt;.jpg" and returns
		/// that path. A file already at that path is returned as is, without reading the raw file.
		/// Returns null and logs a warning when no preview is found or any I/O step throws.
		/// </summary>
		public static string ExtractJpg(string imagePath)
		{
			try
			{
				string jpgPath = imagePath + ".jpg";
				// Extract jpg from image only if it doesn't already exist
				if (File.Exists(jpgPath))
				{
					return jpgPath;
				}
				//
				byte[] buffer = File.ReadAllBytes(imagePath);
    			uint offset = 0;
				uint size = 0;
				//
				if (!Ptp.ExtractPreviewOffset(buffer, ref offset, ref size, Ptp.FormatForFileName(imagePath)))
				{
					Ptp.Log(Ptp.LOG_LEVEL_WARNING, string.Format("ImageViewControl.imageViewControl_Loaded: PTP.GetPtpObject() failed for '{0}'.", imagePath));
					return null;
				}
				//
				using (FileStream jpgOut = new FileStream(jpgPath, FileMode.Create, FileAccess.Write))
				{
					jpgOut.Write(buffer, (int)offset, (int)size);
					return jpgPath;
				}
			}
			catch (Exception ee)
			{
				Ptp.Log(Ptp.LOG_LEVEL_WARNING, string.Format("ImageViewControl.ExtractJpg failure for '{0}'\n{1}.", imagePath, ee.Message));
			}
			//
			return null;
		}

		/// <summary>
		/// Fits imageSize inside viewSize, keeping the aspect ratio, and centres it; the result is
		/// the letterboxed rectangle in view coordinates. Example: 640x428 in 800x800 gives scale
		/// min(1.25, 1.869) = 1.25, size 800x535 and offset (0, 132.5). A zero width on either side
		/// returns an empty rectangle instead of dividing by zero.
		/// </summary>
		public static RectangleF InsetImageSize(SizeF imageSize, Size viewSize)
		{
			if (imageSize.Width == 0 || viewSize.Width == 0)
			{
				return new RectangleF(0, 0, 0, 0);
			}
			float wRatio = (float)(viewSize.Width / imageSize.Width);
			float hRatio = (float)(viewSize.Height / imageSize.Height);
			float scale = Math.Min(wRatio, hRatio);
			float imageW = imageSize.Width * scale;
			float imageH = imageSize.Height * scale;
			float deltaX = (float)((viewSize.Width - imageW) / 2);
			float deltaY = (float)((viewSize.Height - imageH) / 2);
			return new RectangleF(new PointF(deltaX, deltaY), new SizeF(imageW, imageH));
		}

		/// <summary>
		/// Scales a point, or a width/height pair passed as a point, by the size ratio of the two
		/// rectangles. Their origins are ignored, so callers subtract the source origin first and
		/// add the target offset afterwards. Example: x = 320 from width 640 to width 800 gives
		/// 400.
		/// </summary>
		public static PointF ConvertPointBetweenRectangles(PointF point, RectangleF fromRect, RectangleF toRect)
		{
			return new PointF((toRect.Width / fromRect.Width) * point.X, (toRect.Height / fromRect.Height) * point.Y);
		}

		/// <summary>
		/// Positions the single AF rectangle from Ptp.FujiGetLiveViewPosition. Centre and size are
		/// multiplied by the inset size and rotated about (0.5, 0.5), so they are treated as
		/// fractions of the frame. The canvas is hidden while live-view zoom is active, when the
		/// query fails, or when the frame crosses the left or top edge.
		/// </summary>
		void SetAfOverlaysForFuji(byte orientation)
		{
			oAfOverlayCanvas.Width = oLiveViewImageView.ActualWidth;
			oAfOverlayCanvas.Height = oLiveViewImageView.ActualHeight;
			oAfOverlayCanvas.LayoutTransform = overlayRotateTransform;
			float afCenterX, afCenterY, afWidth, afHeight;
			bool hasFocus = Ptp.FujiHasFocus();
			if (Ptp.GetLiveViewZoomLevel(false) != 0)
			{
				oAfOverlayCanvas.Visibility = Visibility.Collapsed;
				return;
			}
			ushort status = Ptp.FujiGetLiveViewPosition(out afCenterX, out afCenterY, out afWidth, out afHeight);
			if (status != Ptp.PTP_RC_OK)
			{
				Ptp.Log(Ptp.LOG_LEVEL_ERROR, string.Format("ImageViewControl.CreateOverlaysForFuji returned {0}", status));
				oAfOverlayCanvas.Visibility = Visibility.Collapsed;
				return;
			}
			// Insetting the canvas size into the control's render size yields the letterbox offset
			// that is added to the frame below.
			RectangleF sizeViewImage = ImageViewControl.InsetImageSize(new SizeF((float)oAfOverlayCanvas.Width, (float)oAfOverlayCanvas.Height), oLiveViewImageView.RenderSize);
			//
			PointF pt = new PointF(afCenterX, afCenterY);
			// Orientation 1 is upright and needs no transform. Rotating about (0.5, 0.5), the
			// centre of the normalised frame, keeps the point inside 0..1.
			if (orientation != 1)
			{
				Matrix rm = new Matrix();
				if (orientation == 8)
				{
					rm.RotateAt(-90.0f, new PointF(0.5f, 0.5f));
				}
				//// 
				//// https://www.exiv2.org/tags.html lists:
				//// 0x0005: Rotate 180     -> 3
				//// 0x0006: Rotate 90 CW   -> 6
				//// 0x0007: Rotate 270 CW  -> 8
				//// 
				else if (orientation == 6)
				{
					rm.RotateAt(90.0f, new PointF(0.5f, 0.5f));
				}
				if (orientation == 3)
				{
					rm.RotateAt(180.0f, new PointF(0.5f, 0.5f));
				}
				PointF[] pts = { pt };
				rm.TransformPoints(pts);
				pt.X = pts[0].X; pt.Y = pts[0].Y;
			}
			PointF center = new PointF(pt.X * sizeViewImage.Width, pt.Y * sizeViewImage.Height);
			SizeF size = new SizeF(afWidth * sizeViewImage.Width, afHeight * sizeViewImage.Height);
			//
			PointF origin = new PointF(center.X - 0.5f * size.Width, center.Y - 0.5f * size.Height);
			// Frames reaching past the left or top edge are hidden rather than clipped.
			if ((origin.X < 0) || (origin.Y < 0))
			{
				oAfOverlayCanvas.Visibility = Visibility.Collapsed;
				return;
			}
			RectangleF frame = new RectangleF(origin, size);
			//
			frame.X += sizeViewImage.X;
			frame.Y += sizeViewImage.Y;
			//
			Canvas.SetLeft(oAfOverlayRectangle, frame.X);
			Canvas.SetTop(oAfOverlayRectangle, frame.Y);
			oAfOverlayRectangle.Width = frame.Width;
			oAfOverlayRectangle.Height = frame.Height;
			//
			if (hasFocus)
			{
				oAfOverlayRectangle.Stroke = Brushes.Green;
			}
			else
			{
				oAfOverlayRectangle.Stroke = Brushes.White;
			}
		}

		/// <summary>
		/// Rebuilds the canvas with one rectangle per AF box in the struct. When zoomed (zoomAmount
		/// &gt; 1), box coordinates are taken relative to the selected frame. Otherwise they are
		/// taken relative to the display area, and Y is shifted up by half the difference between
		/// total and display height. Example: totalHeight 4000 and displayHeight 3000 subtract 500.
		/// </summary>
		void SetAfOverlaysForSelnevel(EosLiveViewInfoStruct liveviewInfo)
		{
			oAfOverlayCanvas.Width = oLiveViewImageView.ActualWidth;
			oAfOverlayCanvas.Height = oLiveViewImageView.ActualHeight;
			oAfOverlayCanvas.LayoutTransform = overlayRotateTransform;
			oAfOverlayCanvas.Children.Clear();
			oAfOverlayCanvas.Visibility = Visibility.Visible;
			Ptp.EosGetLiveViewOrientation(liveviewInfo);
			//
			for (int i = 0; i < liveviewInfo.numAfBoxes; i++)
			{
				if (liveviewInfo.afFrameWidth[0] == 0)
				{
					continue;
				}
				//
				Rectangle rect = new Rectangle()
				{
					StrokeThickness = 2
				};
				// Scale frame to displayed image
				RectangleF sizeCam;
				if (liveviewInfo.zoomAmount > 1)
				{
					sizeCam = new RectangleF(liveviewInfo.selectedOriginX, liveviewInfo.selectedOriginY, liveviewInfo.selectedFrameWidth, liveviewInfo.selectedFrameHeight);
				}
				else
				{
					sizeCam = new RectangleF(0, 0, liveviewInfo.displayWidth, liveviewInfo.displayHeight);
					liveviewInfo.afFrameOriginY[i] -= (uint)Math.Round((liveviewInfo.totalHeight - liveviewInfo.displayHeight) / 2.0);
				}
				// A zero-width inset ends the whole method, keeping only the boxes added so far.
				RectangleF sizeViewImage = ImageViewControl.InsetImageSize(sizeCam.Size, oLiveViewImageView.RenderSize);
				if (sizeViewImage.Width == 0)
				{
					return;
				}
				// The centre is scaled with the unrotated inset. Width and height are then scaled
				// with a rectangle whose width is the longer side, so boxes keep landscape
				// proportions before the canvas LayoutTransform rotates everything.
				RectangleF sizeRotated = new RectangleF(0, 0, sizeViewImage.Width, sizeViewImage.Height);
				//
				// Get center of AF frame in displayed image coordinates
				PointF center = new PointF(liveviewInfo.afFrameOriginX[i] + 0.5f * liveviewInfo.afFrameWidth[i] - sizeCam.X,
											liveviewInfo.afFrameOriginY[i] + 0.5f * liveviewInfo.afFrameHeight[i] - sizeCam.Y);
				center = ConvertPointBetweenRectangles(center, sizeCam, sizeRotated);
				//
				if (sizeViewImage.Width > sizeViewImage.Height)
				{
					sizeRotated = new RectangleF(0, 0, sizeViewImage.Width, sizeViewImage.Height);
				}
				else
				{
					sizeRotated = new RectangleF(0, 0, sizeViewImage.Height, sizeViewImage.Width);
				}
				// Convert width and height.
				PointF size = ConvertPointBetweenRectangles(new PointF(liveviewInfo.afFrameWidth[i], liveviewInfo.afFrameHeight[i]), sizeCam, sizeRotated);
				//
				PointF origin = new PointF(center.X - 0.5f * size.X, center.Y - 0.5f * size.Y);
				RectangleF frame = new RectangleF(origin.X, origin.Y, size.X, size.Y);
				//
				frame.X += sizeViewImage.X;
				frame.Y += sizeViewImage.Y;
				//
				Canvas.SetLeft(rect, frame.X);
				Canvas.SetTop(rect, frame.Y);
				rect.Width = frame.Width;
				rect.Height = frame.Height;
				//
				if (liveviewInfo.afStatus[i] == 0x12)
				{
					rect.Stroke = Brushes.Red;
				}
				else if (liveviewInfo.afStatus[i] == 0x11)
				{
					rect.Stroke = Brushes.Green;
				}
				else
				{
					rect.Stroke = Brushes.White;
				}
				oAfOverlayCanvas.Children.Add(rect);
			}
		}

		/// <summary>
		/// Draws the single AF rectangle from the struct. The camera's display area is given as a
		/// centre and size, so it is first converted to a top-left rectangle. A frame crossing the
		/// left or top edge is moved to 5 from that edge. A frame wider or taller than the inset is
		/// cut to the inset size minus 10.
		/// </summary>
		void SetAfOverlaysForNikon(NativeInterface.NikonLiveViewInfoStruct liveviewInfo)
		{
			oAfOverlayCanvas.Width = oLiveViewImageView.ActualWidth;
			oAfOverlayCanvas.Height = oLiveViewImageView.ActualHeight;
			oAfOverlayCanvas.LayoutTransform = overlayRotateTransform;
			oAfOverlayCanvas.Visibility = Visibility.Visible;
			//
			// Overlays drawn relative to sizeCam.
			RectangleF sizeCam = new RectangleF(liveviewInfo.displayCenterX - 0.5f * liveviewInfo.displayWidth,
													liveviewInfo.displayCenterY - 0.5f * liveviewInfo.displayHeight,
													liveviewInfo.displayWidth,
													liveviewInfo.displayHeight);
			RectangleF sizeViewImage = ImageViewControl.InsetImageSize(sizeCam.Size, oLiveViewImageView.RenderSize);
			RectangleF sizeRotated = new RectangleF(0, 0, sizeViewImage.Width, sizeViewImage.Height);
			//
			// Convert center to rotated image coordinates.
			PointF center = new PointF(liveviewInfo.afFrameCenterX - sizeCam.X, liveviewInfo.afFrameCenterY - sizeCam.Y);
			center = ConvertPointBetweenRectangles(center, sizeCam, sizeRotated);
			//
			if (sizeViewImage.Width > sizeViewImage.Height)
			{
				sizeRotated = new RectangleF(0, 0, sizeViewImage.Width, sizeViewImage.Height);
			}
			else
			{
				sizeRotated = new RectangleF(0, 0, sizeViewImage.Height, sizeViewImage.Width);
			}
			// Convert width and height.
			PointF size = ConvertPointBetweenRectangles(new PointF(liveviewInfo.afFrameWidth, liveviewInfo.afFrameHeight), sizeCam, sizeRotated);
			//
			PointF origin = new PointF(center.X - 0.5f * size.X, center.Y - 0.5f * size.Y);
			RectangleF frame = new RectangleF(origin.X, origin.Y, size.X, size.Y);
			// Adjust if focus frame partially outside sizeViewImage
			if (frame.X < 0)
			{
				frame.Width = frame.Width - (frame.X - 5);
				frame.X = 5;
			}
			if (frame.Width > sizeViewImage.Width)
			{
				frame.Width = sizeViewImage.Width - 10;
			}
			if (frame.Y < 0)
			{
				frame.Height = frame.Height - (frame.Y - 5);
				frame.Y = 5;
			}
			if (frame.Height > sizeViewImage.Height)
			{
				frame.Height = sizeViewImage.Height - 10;
			}
			//
			frame.X += sizeViewImage.X;
			frame.Y += sizeViewImage.Y;
			//
			Canvas.SetLeft(oAfOverlayRectangle, frame.X);
			Canvas.SetTop(oAfOverlayRectangle, frame.Y);
			oAfOverlayRectangle.Width = frame.Width;
			oAfOverlayRectangle.Height = frame.Height;
			// A non-zero isFocusing takes precedence and gives yellow; otherwise the frame is
			// green when focus is held and white when not.
			if (liveviewInfo.isFocusing > 0)
			{
				oAfOverlayRectangle.Stroke = Brushes.Yellow; ;
			}
			else
			{
				oAfOverlayRectangle.Stroke = liveviewInfo.hasFocus > 0 ? Brushes.Green : Brushes.White;
			}
		}

		/// <summary>
		/// Needs the focus-status property; without it the overlay is hidden. While live-view zoom
		/// is active, it draws a white crosshair at the control centre, one twentieth of the larger
		/// side (1200x800 gives a 60-unit cross around 600,400). Otherwise it places the rectangle
		/// from afRectangle, or from Ptp.SonyGetLiveViewPosition when afRectangle has no width,
		/// scaling from sizeImage into the inset.
		/// </summary>
		void SetAfOverlaysForSony(SizeF sizeImage, System.Drawing.Rectangle afRectangle, ExifOrientation orientation)
		{
			int afLeft, afTop;
			PtpProperty afStatusProp = Ptp.GetProperty(PropertyCode.Sony_Property_HasFocus, false);
			if (afStatusProp == null)
			{
				oAfOverlayCanvas.Visibility = Visibility.Collapsed;
				Ptp.Log(Ptp.LOG_LEVEL_ERROR, "SetAfOverlaysForSony unable to read AF indicator property.");
				return;
			}
			oAfOverlayCanvas.Width = oLiveViewImageView.ActualWidth;
			oAfOverlayCanvas.Height = oLiveViewImageView.ActualHeight;
			oAfOverlayCanvas.LayoutTransform = overlayRotateTransform;
			if (Ptp.GetLiveViewZoomLevel(false) != 0)
			{
				// Draw center marker
				PointF target = new PointF((float)oLiveViewImageView.RenderSize.Width / 2, (float)oLiveViewImageView.RenderSize.Height / 2);
				float markerSize = (float)Math.Max(oLiveViewImageView.ActualWidth, oLiveViewImageView.ActualHeight) / 20; // marker size
				// Translate location to current display coordinates
				Point currentLocation = oLiveViewImageView.TransformToAncestor(this).Transform(new Point(0, 0));       // oAfOverlayCanvas contains only the overlay and has predictable coordinate system, so use another reference.
				oAfOverlayVerticalLine.X1 = target.X;
				oAfOverlayVerticalLine.X2 = target.X;
				oAfOverlayVerticalLine.Y1 = target.Y + markerSize / 2;
				oAfOverlayVerticalLine.Y2 = target.Y - markerSize / 2;
				oAfOverlayVerticalLine.Visibility = Visibility.Visible;
				oAfOverlayHorizontalLine.X1 = target.X + markerSize / 2;
				oAfOverlayHorizontalLine.X2 = target.X - markerSize / 2;
				oAfOverlayHorizontalLine.Y1 = target.Y;
				oAfOverlayHorizontalLine.Y2 = target.Y;
				oAfOverlayHorizontalLine.Visibility = Visibility.Visible;
				oAfOverlayRectangle.Visibility = Visibility.Hidden;
				oAfOverlayHorizontalLine.Stroke = Brushes.White;
				oAfOverlayVerticalLine.Stroke = Brushes.White;
			}
			else
			{
				oAfOverlayVerticalLine.Visibility = Visibility.Collapsed;
				oAfOverlayHorizontalLine.Visibility = Visibility.Collapsed;
				oAfOverlayRectangle.Visibility = Visibility.Visible;
				PtpProperty afModeProp = Ptp.GetProperty(PropertyCode.Sony_Property_FocusArea, false);
				if (afModeProp == null || afModeProp.IntValue == 1 || afModeProp.IntValue == 2 || afModeProp.IntValue == 3)
				{
					oAfOverlayCanvas.Visibility = Visibility.Collapsed;
					return;
				}
				if (afModeProp.IntValue == 3)
				{
					afLeft = (int)Math.Round(sizeImage.Width / 2);
					afTop = (int)Math.Round(sizeImage.Height / 2);
				}
				else if (afRectangle.Width != 0)
				{
					afLeft = afRectangle.Left;
					afTop = afRectangle.Top;
				}
				else if (!Ptp.SonyGetLiveViewPosition(out afLeft, out afTop))
				{
					Ptp.Log(Ptp.LOG_LEVEL_ERROR, "SetAfOverlaysForSony Unable to read AF overlay position data.");
					oAfOverlayCanvas.Visibility = Visibility.Collapsed;
				}
				// 
				RectangleF sizeCam = new RectangleF(0, 0, sizeImage.Width, sizeImage.Height);
				RectangleF sizeViewImage = ImageViewControl.InsetImageSize(sizeCam.Size, oLiveViewImageView.RenderSize);      // oAfOverlayCanvas has the same coordinate system as the image; hence can use this area.
				if (sizeViewImage.Width == 0)
				{
					return;
				}
				RectangleF sizeRotated = new RectangleF(0, 0, sizeViewImage.Width, sizeViewImage.Height);
				// Convert center to rotated image coordinates
				PointF center = new PointF(afLeft - sizeCam.Left, afTop - sizeCam.Top);
				center = ConvertPointBetweenRectangles(center, sizeCam, sizeRotated);
				// A centre at or before the inset origin on either axis hides the overlay.
				if (center.X <= 0 || center.Y <= 0)
				{
					oAfOverlayCanvas.Visibility = Visibility.Collapsed;
					return;
				}
				if (sizeViewImage.Width > sizeViewImage.Height)
				{
					sizeRotated = new RectangleF(0, 0, sizeViewImage.Width, sizeViewImage.Height);
				}
				else
				{
					sizeRotated = new RectangleF(0, 0, sizeViewImage.Height, sizeViewImage.Width);
				}
				PointF size;
				// With no camera rectangle, a fixed box of 12% by 8% of the longer inset side is
				// drawn; an 800-unit side gives 96x64.
				if (afRectangle.Width == 0)
				{
					float longerSide = Math.Max(sizeRotated.Width, sizeRotated.Height);
					size = new PointF((longerSide * 0.12f), (longerSide * 0.08f));       // Sized to captured default unfocused display
				}
				else
				{
					size = new PointF(afRectangle.Width, afRectangle.Height);
					size = ConvertPointBetweenRectangles(size, sizeCam, sizeRotated);       // oAfOverlayCanvas has the same coordinate system as the image; hence can use this area.
				}
				//
				PointF origin = new PointF(center.X - 0.5f * size.X, center.Y - 0.5f * size.Y);
				RectangleF frame = new RectangleF(origin.X, origin.Y, size.X, size.Y);
				//
				frame.X += sizeViewImage.X;
				frame.Y += sizeViewImage.Y;
				//
				Canvas.SetLeft(oAfOverlayRectangle, frame.X);
				Canvas.SetTop(oAfOverlayRectangle, frame.Y);
				oAfOverlayRectangle.Width = frame.Width;
				oAfOverlayRectangle.Height = frame.Height;
			}
			// Runs after both branches; in the crosshair branch the rectangle is hidden, so only
			// its stroke changes here.
			if (afStatusProp.IntValue == 2)
			{
				oAfOverlayRectangle.Stroke = Brushes.Green;
			}
			else
			{
				oAfOverlayRectangle.Stroke = Brushes.White;
			}
			// Shown again at the end, because earlier frames may have collapsed it.
			oAfOverlayCanvas.Visibility = Visibility.Visible;
		}

		/// <summary>
		/// Handles one live-view packet of liveViewDataPtrLength bytes at liveViewDataPtr.
		/// Depending on the manufacturer, a header is marshalled into a struct and the JPEG after
		/// it is copied out after bounds checks. The AF overlay, level angle, histogram, nudge
		/// buttons and movie timer are then updated. It sets control properties directly, so it
		/// must be called on the UI thread. Any exception is logged and that frame is skipped.
		/// </summary>
		public void ShowLiveViewImage(IntPtr liveViewDataPtr, uint liveViewDataPtrLength)
		{
			byte[] liveViewImageBytes = null;
			float liveViewAngleY = 0;
			ExifOrientation liveViewOrientation = ExifOrientation.Degrees_NA;
			int timerTextInt = 0;
			bool isVideoRecording = false;
			//
			uint zoomAmount = 0;
			//
			oImageViewControl.Source = null;
			imageRotateTransform.Angle = 0;
			//
			try
			{
				if (Ptp.CameraManufacturer == CameraManufacturerValues.Nikon)
				{
					NativeInterface.NikonLiveViewInfoStruct infoStruct = (NativeInterface.NikonLiveViewInfoStruct)Marshal.PtrToStructure(liveViewDataPtr, typeof(NativeInterface.NikonLiveViewInfoStruct));
					//
					if (!IsWithinBuffer(infoStruct.displayInfoLength, infoStruct.imageLength, liveViewDataPtrLength))
					{
						Ptp.Log(Ptp.LOG_LEVEL_ERROR, "ShowLiveViewImage: live view image extends beyond received data.");
						return;
					}
					liveViewImageBytes = new byte[infoStruct.imageLength];
					Marshal.Copy(IntPtr.Add(liveViewDataPtr, (int)infoStruct.displayInfoLength), liveViewImageBytes, 0, liveViewImageBytes.Length);
					liveViewOrientation = (ExifOrientation)NativeInterface.Ptp.NikonConvertLiveViewOrientation(infoStruct.rotationDirection);
					liveViewAngleY = (float)infoStruct.angleLevelRoll;
					//
					if (Model.Camera.CurrentLiveViewStatus == LiveViewStatus.MovieLiveViewOn || Model.Camera.CurrentLiveViewStatus == LiveViewStatus.MovieRecording)
					{
						// The first movie frame stores the remaining time, and elapsed time is
						// that value minus the current remaining time. Example: 600000 ms at the
						// start and 540500 ms now give floor(600 - 540.5) = 59, shown as "0:59".
						if (mMaxVideoTimerValue == 0)
						{
							mMaxVideoTimerValue = (double)infoStruct.remainingMovieRecordingMs / 1000;
						}
						isVideoRecording = true;
						timerTextInt = (int)Math.Floor(mMaxVideoTimerValue - (double)infoStruct.remainingMovieRecordingMs / 1000);
					}
					SetAfOverlaysForNikon(infoStruct);
				}
				else if (Ptp.CameraManufacturer == CameraManufacturerValues.Selnevel)
				{
					EosLiveViewInfoStruct infoStruct = (EosLiveViewInfoStruct)Marshal.PtrToStructure(liveViewDataPtr, typeof(EosLiveViewInfoStruct));
					// Frames of type 3 return without changing the display. Only type 1 updates
					// angle, orientation, overlays and zoom amount, so other types keep zoomAmount
					// 0.
					if (infoStruct.imageType == 3)
					{    // Unknown
						return;
					}
					if (infoStruct.imageType == 1)
					{    // Image
						liveViewAngleY = infoStruct.angle;
						liveViewOrientation = (ExifOrientation)Ptp.EosGetLiveViewOrientation(liveViewDataPtr);
						SetAfOverlaysForSelnevel(infoStruct);
						zoomAmount = infoStruct.zoomAmount;
					}
					//
					if (Model.Camera.CurrentLiveViewStatus == LiveViewStatus.MovieLiveViewOn || Model.Camera.CurrentLiveViewStatus == LiveViewStatus.MovieRecording)
					{
						isVideoRecording = Model.Camera.CurrentLiveViewStatus == LiveViewStatus.MovieRecording;
						if (isVideoRecording)
						{
							// Seconds plus milliseconds; the first recording frame becomes the
							// base, so the display counts up from 0. Example: a base of 12.25 and
							// a current value of 75.9 give floor(63.65) = 63, shown as "1:03".
							double newVal = infoStruct.seconds + (double)infoStruct.mSeconds / 1000;
							if (mMaxVideoTimerValue == 0)
							{
								mMaxVideoTimerValue = newVal;
							}
							if (infoStruct.seconds < 0)      // On some but not all cameras, this field is -1 while video is recording, while mSeconds is still an accurate timer.   (Tested with 5DSR.)
							{
								timerTextInt = -1;
							}
							else
							{
								timerTextInt = (int)Math.Floor(newVal - mMaxVideoTimerValue);
							}
						}
					}
					//
					if (!IsWithinBuffer(0x550, infoStruct.liveViewImageLength, liveViewDataPtrLength))
					{
						Ptp.Log(Ptp.LOG_LEVEL_ERROR, "ShowLiveViewImage: live view image extends beyond received data.");
						return;
					}
					liveViewImageBytes = new byte[infoStruct.liveViewImageLength];
					Marshal.Copy(IntPtr.Add(liveViewDataPtr, 0x550), liveViewImageBytes, 0, liveViewImageBytes.Length);   // infoStruct.imageOffset
				}
				else if (Ptp.CameraManufacturer == CameraManufacturerValues.Sony)
				{
					isVideoRecording = Model.Camera.CurrentLiveViewStatus == LiveViewStatus.MovieRecording;
					if (isVideoRecording)
					{
						// Frames here carry no timer, so elapsed time is wall-clock time since the
						// first recording frame, rounded to whole seconds.
						if (mMovieRecordingBeginDate == DateTime.MinValue)
						{
							mMovieRecordingBeginDate = DateTime.Now;
						}
						timerTextInt = (int)Math.Round((DateTime.Now.Subtract(mMovieRecordingBeginDate)).TotalSeconds);
					}
					//
					if (mLiveViewOrientationOverride != ExifOrientation.Degrees_NA)
					{
						liveViewOrientation = mLiveViewOrientationOverride;
					}
					else if (Ptp.SupportsElectronicLevel())
					{
						liveViewOrientation = (ExifOrientation)Ptp.SonyGetLiveViewOrientation(liveViewDataPtr, liveViewDataPtrLength);
						liveViewAngleY = Ptp.SonyGetLiveViewAngle(liveViewDataPtr, liveViewDataPtrLength);
					}
					//
					uint imageOffset = Ptp.SonyGetLiveViewOffset(liveViewDataPtr, liveViewDataPtrLength);
					// An offset past the end is rejected before the uint subtraction below, which
					// would otherwise wrap around; an offset equal to the length yields an empty
					// array.
					if (imageOffset > liveViewDataPtrLength)
					{
						Ptp.Log(Ptp.LOG_LEVEL_ERROR, "ShowLiveViewImage: live view image offset beyond received data.");
						return;
					}
					System.Drawing.Rectangle afRectangle = Ptp.SonyGetLiveViewFocusRect(liveViewDataPtr, liveViewDataPtrLength);
					// 
					liveViewImageBytes = new byte[liveViewDataPtrLength - imageOffset];
					Marshal.Copy(IntPtr.Add(liveViewDataPtr, (int)imageOffset), liveViewImageBytes, 0, liveViewImageBytes.Length);
					//
					if (!afRectangle.IsEmpty)
					{
						SetAfOverlaysForSony(new SizeF(2580, 1900), afRectangle, liveViewOrientation);
					}
					else
					{
						SetAfOverlaysForSony(new SizeF(640, 428), afRectangle, liveViewOrientation);
					}
				}
				else if (NativeInterface.Ptp.CameraManufacturer == CameraManufacturerValues.Fuji)
				{
					// This branch and the default branch take the whole buffer as the JPEG, with
					// no header.
					liveViewImageBytes = new byte[liveViewDataPtrLength];
					Marshal.Copy(liveViewDataPtr, liveViewImageBytes, 0, liveViewImageBytes.Length);
				}
				else
				{
					liveViewImageBytes = new byte[liveViewDataPtrLength];
					Marshal.Copy(liveViewDataPtr, liveViewImageBytes, 0, liveViewImageBytes.Length);
				}
				// The camera orientation is saved before the override replaces it. Earlier overlay
				// methods set the canvas LayoutTransform to this same overlayRotateTransform
				// instance, so the angle assigned here still rotates those overlays.
				mSavedOrientation = liveViewOrientation;
				if (mLiveViewOrientationOverride != ExifOrientation.Degrees_NA)
				{
					liveViewOrientation = mLiveViewOrientationOverride;
				}
				overlayRotateTransform.Angle = ImageService.GetRotationDegrees(liveViewOrientation);
				// CacheOption OnLoad makes EndInit read the whole stream, so the using block can
				// dispose the MemoryStream. Freeze makes the bitmap immutable.
				var bitMapImage = new BitmapImage();
				//
				using (var liveViewImageStream = new MemoryStream(liveViewImageBytes))
				{
					liveViewImageStream.Seek(0, SeekOrigin.Begin);
					bitMapImage.BeginInit();
					bitMapImage.StreamSource = liveViewImageStream;
					bitMapImage.CacheOption = BitmapCacheOption.OnLoad;
					bitMapImage.EndInit();
					bitMapImage.Freeze();
				}
				// At zoomAmount 10 only the middle half of each dimension is shown. Example:
				// 1024x680 crops to 512x340 starting at (256, 170).
				if (zoomAmount == 10)
				{
					// Try to compensate for 10x enlargement.   Assumes center of 10x image corresponds to center of 2.5x image.
					Int32Rect cropRect = new Int32Rect((int)Math.Round(bitMapImage.PixelWidth / 4.0), (int)Math.Round(bitMapImage.PixelHeight / 4.0), (int)Math.Round(bitMapImage.PixelWidth / 2.0), (int)Math.Round(bitMapImage.PixelHeight / 2.0));
					var bitmap = new CroppedBitmap(bitMapImage, cropRect);
					bitmap.Freeze();
					oLiveViewImageView.Source = bitmap;
				}
				else if (NativeInterface.Ptp.CameraManufacturer == CameraManufacturerValues.Fuji)
				{
					// This branch shows the middle 84% of the height, dropping 8% at the top and
					// bottom; a 480-pixel frame keeps y 38, height 403.
					Int32Rect cropRect = new Int32Rect(0, (int)Math.Round(bitMapImage.PixelHeight * 0.08), bitMapImage.PixelWidth, (int)Math.Round(bitMapImage.PixelHeight * 0.84));
					var bitmap = new CroppedBitmap(bitMapImage, cropRect);
					bitmap.Freeze();
					oLiveViewImageView.Source = bitmap;
				}
				else
				{
					oLiveViewImageView.Source = bitMapImage;
				}
				oLiveViewImageView.Opacity = 1;
				// The level angle is expressed relative to the displayed orientation by
				// subtracting the rotation; a 3° roll at Degrees_90 becomes -87.
				if (liveViewOrientation == ExifOrientation.Degrees_90)
				{
					liveViewAngleY -= 90;
				}
				else if (liveViewOrientation == ExifOrientation.Degrees_180)
				{
					liveViewAngleY -= 180;
				}
				else if (liveViewOrientation == ExifOrientation.Degrees_270)
				{
					liveViewAngleY -= 270;
				}
				oElectronicLevelView.Angle = liveViewAngleY;
				//
				if (oHistogramParent.Visibility == Visibility.Visible)
				{
					using (var histogramStream = new MemoryStream(liveViewImageBytes))
					using (var histogramBitmap = new System.Drawing.Bitmap(histogramStream))
					{
						mImageHistogram = new ImageStatistics(histogramBitmap);
					}
					oRedLineSeries.Values = new ChartValues<int>(mImageHistogram.Red.Values);
					oGreenLineSeries.Values = new ChartValues<int>(mImageHistogram.Green.Values);
					oBlueLineSeries.Values = new ChartValues<int>(mImageHistogram.Blue.Values);
				}
				//
				if (Ptp.GetLiveViewZoomLevel(false) != 0)
				{
					oNudgeButtonsGrid.Visibility = Visibility.Visible;
				}
				else
				{
					oNudgeButtonsGrid.Visibility = Visibility.Collapsed;
				}
				//
				if (isVideoRecording)
				{
					if (oVideoOverlayGrid.Visibility != Visibility.Visible)
					{
						oVideoOverlayGrid.Visibility = Visibility.Visible;
					}
					// Example: 125 seconds gives minutesInt 2 and secondsInt 5, shown as "2:05". A
					// negative value, set for cameras reporting -1 seconds, hides the text.
					if (timerTextInt >= 0)
					{
						int minutesInt = timerTextInt / 60;
						int secondsInt = timerTextInt - minutesInt * 60;
						oVideoTimerTextBlock.Text = $"{minutesInt:0}:{secondsInt:00}";
						oVideoTimerTextBlock.Visibility = Visibility.Visible;
					}
					else
					{
						oVideoTimerTextBlock.Visibility = Visibility.Collapsed;
					}
				}
				else
				{
					if (oVideoOverlayGrid.Visibility == Visibility.Visible)
					{
						oVideoOverlayGrid.Visibility = Visibility.Collapsed;
						oVideoTimerTextBlock.Visibility = Visibility.Collapsed;
					}
				}
			}
			catch (Exception ee)
			{
				Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Exception in ShowLiveViewImage: " + ee.Message);
			}
		}

		/// <summary>
		/// Summing as long keeps offset + length from overflowing before the comparison; negative
		/// values are rejected.
		/// </summary>
		private static bool IsWithinBuffer(long offset, long length, uint bufferLength)
		{
			return offset >= 0 && length >= 0 && offset + length <= bufferLength;
		}

		/// <summary>
		/// Posted to the UI thread so it can be called from any thread; it blanks the still image
		/// and disables the zoom presets and the EXIF line.
		/// </summary>
		public void ClearImage()
		{
			DispatcherHelper.CheckBeginInvokeOnUI(() =>
			{
				oImageViewControl.Source = null;
				oZoom05Item.IsEnabled = false;
				oZoom1Item.IsEnabled = false;
				oZoom2Item.IsEnabled = false;
				oZoom4Item.IsEnabled = false;
				oFileNameTextBlock.Text = "";
				oZoomListBox.IsEnabled = false;
				oExifStackPanel.Visibility = Visibility.Collapsed;
			});
		}

		/// <summary>
		/// BusyRunner.Run runs the first lambda, shown as "Loading image...", and passes its int
		/// result to the second lambda; only 1 leads to the UI being updated. Raw formats are shown
		/// from the JPEG produced by ExtractJpg. Freeze lets the bitmap be used from a thread other
		/// than the one that created it. The completion step switches to still mode, applies the
		/// EXIF orientation, fits the view, computes presets, and fills the histogram and EXIF
		/// line.
		/// </summary>
		public void ShowImage(string imagePath, ExifOrientation orientation)
		{
			ushort format = 0;
			string jpgImagePath = null;
			BitmapImage loadedImage = null;
			Exif exifReader = null;
			//
			BusyRunner.Run(() =>
			{
				// Load *jpg or extracted jpg only.
				try
				{
					format = Ptp.FormatForFileName(imagePath);
					jpgImagePath = string.Empty;
					Ptp.Log(Ptp.LOG_LEVEL_DEBUG, "BitmapImage LoadImage: " + imagePath);
					//
					try
					{
						if (Ptp.IsRawFormat(format))
						{
							jpgImagePath = ExtractJpg(imagePath);
							// A null path from ExtractJpg makes the Uri constructor throw; the
							// catch below reports this as a load error.
							loadedImage = new BitmapImage(new Uri(jpgImagePath, UriKind.Absolute));
						}
						else
						{
							loadedImage = new BitmapImage(new Uri(imagePath, UriKind.Absolute));
						}
						loadedImage.Freeze();
					}
					catch (Exception e)
					{
						Ptp.Log(Ptp.LOG_LEVEL_WARNING, "Error loading BitmapImage: " + imagePath
							+ "\nError: " + e.Message);
						ImageService.ShowError("Error loading BitmapImage: " + imagePath);
						return 0;
					}
					// The original size and the default double-click zoom are set here, before the
					// histogram step, so the completion step can use them.
					mImageOriginalSize = new Size(loadedImage.Width, loadedImage.Height);
					mClickedZoom = ZoomLevel.Zoom1;
				}
				catch (Exception e)
				{
					Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error processing image: " + Path.GetFileName(imagePath)
						+ "\nError: " + e.Message);
					ImageService.ShowError("Error processing image: " + Path.GetFileName(imagePath)
						+ "\nError: " + e.Message);
					return 0;
				}
				// Get image histogram from source file.
				try
				{
					// For raw files the histogram comes from the extracted JPEG, the same pixels
					// that are displayed.
					if (!string.IsNullOrEmpty(jpgImagePath))
					{
						mImageHistogram = new ImageStatistics(new System.Drawing.Bitmap(jpgImagePath));
					}
					else
					{
						mImageHistogram = new ImageStatistics(new System.Drawing.Bitmap(imagePath));
					}
					return 1;
				}
				catch (Exception e)
				{
					Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error reading image: " + Path.GetFileName(imagePath)
						+ "\nError: " + e.Message);
				}
				// A histogram failure also yields 0, so the completion step leaves the display
				// unchanged even though the bitmap loaded.
				return 0;
			}, (result) =>
			{
				if (result > 0)
				{
					try
					{
						oLiveViewImageView.Visibility = Visibility.Collapsed;
						oAfOverlayCanvas.Visibility = Visibility.Collapsed;
						oZoomAndPanView.Visibility = Visibility.Visible;
						oZoom05Item.IsEnabled = true;
						oZoom1Item.IsEnabled = true;
						oZoom2Item.IsEnabled = true;
						oZoom4Item.IsEnabled = true;
						oLiveViewImageView.Source = null;
						oImageViewControl.Source = loadedImage;
						imageRotateTransform.Angle = ImageService.GetRotationDegrees(orientation);
						oFileNameTextBlock.Text = Path.GetFileName(imagePath).Replace("_", "__");
						ZoomFitView();
						SetPresetZoomLevels();
						oRedLineSeries.Values = new ChartValues<int>(mImageHistogram.Red.Values);
						oGreenLineSeries.Values = new ChartValues<int>(mImageHistogram.Green.Values);
						oBlueLineSeries.Values = new ChartValues<int>(mImageHistogram.Blue.Values);
						exifReader = new Exif(imagePath);
						SetExifDisplay(exifReader);
					}
					catch (Exception ee)
					{
						Ptp.Log(Ptp.LOG_LEVEL_ERROR, "Error setting UI for image: " + Path.GetFileName(imagePath)
							+ "\nError: " + ee.Message);
					}
				}
			}, "Loading image...", false);
		}

		/// <summary>
		/// Builds one summary line from the EXIF data. The exposure-compensation segment is
		/// included only when that value is not blank. The metering and white-balance icons come
		/// straight from the Exif object.
		/// </summary>
		void SetExifDisplay(Exif exifData)
		{
			if (exifData == null)
			{
				Ptp.Log(Ptp.LOG_LEVEL_WARNING, "ShowExif called with null data.");
				return;
			}
			String s;
			//
			if (string.IsNullOrWhiteSpace(exifData.ExposureCompensation))
			{
				s = String.Format("{0} {1} ISO {2}, {3}mm ({4})", exifData.ShutterSpeed, exifData.Aperture, exifData.Iso
					, exifData.FocalLength, exifData.ImageMpSize);
			}
			else
			{
				s = String.Format("{0} {1} ISO {2}, {3}, {4}mm ({5})", exifData.ShutterSpeed, exifData.Aperture, exifData.Iso
					, exifData.ExposureCompensation, exifData.FocalLength, exifData.ImageMpSize);
			}
			oExifTextBlock.Text = s;
			if (oExifStackPanel.Visibility != Visibility.Visible)
			{
				oExifStackPanel.Visibility = Visibility.Visible;
			}
			oMeteringModeImage.Source = exifData.MeteringModeSource;
			oWhiteBalanceImage.Source = exifData.WhiteBalanceSource;
		}

		/// <summary>
		/// Example: a 6000x4000 image in a 1200x900 view gives ratios 5 and 4.44, so fill is 5,
		/// with 2.5, 10 and 20 for the other presets. A fitted image is scaled by 1/5, so zooming
		/// by the fill factor shows about one image pixel per view unit.
		/// </summary>
		void SetPresetZoomLevels()
		{
			double widthRatio = mImageOriginalSize.Width / oZoomAndPanView.ActualWidth;
			double heightRatio = mImageOriginalSize.Height / oZoomAndPanView.ActualHeight;
			mZoomLevelFill = Math.Max(widthRatio, heightRatio);
			mZoomLevel05 = mZoomLevelFill / 2;
			mZoomLevel2 = mZoomLevelFill * 2;
			mZoomLevel4 = mZoomLevelFill * 4;
		}

		/// <summary>
		/// Resets pan and zoom, records factor 1 and selects the Fit item; that item's Selected
		/// handler calls back here once more. A second Reset is posted at Input priority, which
		/// runs after pending layout and render work, so it applies to the final layout.
		/// </summary>
		private void ZoomFitView()
		{
			if (oZoomAndPanView == null || mIsSelectingZoomItem)
			{
				return;
			}
			oZoomAndPanView.Reset();
			mImageViewFitted = false;
			mScrollableZoomLevel = 1;
			oZoomFitItem.IsSelected = true;
			Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
			{
				oZoomAndPanView.Reset();
			}));
		}

		/// <summary>
		/// ZoomTo is relative, so it receives the new factor divided by the previous one, anchored
		/// at mousePosition. Example: fitted (1) to Zoom2 with fill 5 passes 10; then Zoom05 passes
		/// 2.5 / 10 = 0.25. The matching list item is selected under the guard, so its Selected
		/// handler does not zoom again.
		/// </summary>
		private void ZoomView(ZoomLevel zoomLevel, Point mousePosition)
		{
			if (mIsSelectingZoomItem)
			{
				return;
			}
			double previousZoom = mScrollableZoomLevel;
			ListBoxItem boxItem;
			switch (zoomLevel)
			{
				case ZoomLevel.Zoom05:
					mScrollableZoomLevel = mZoomLevel05;
					boxItem = oZoom05Item;
					break;
				case ZoomLevel.Zoom1:
					mScrollableZoomLevel = mZoomLevelFill;
					boxItem = oZoom1Item;
					break;
				case ZoomLevel.Zoom2:
					mScrollableZoomLevel = mZoomLevel2;
					boxItem = oZoom2Item;
					break;
				case ZoomLevel.Zoom4:
					mScrollableZoomLevel = mZoomLevel4;
					boxItem = oZoom4Item;
					break;
				default:
					// Shouldn't get here, but to be sure:
					mScrollableZoomLevel = mZoomLevelFill;
					boxItem = oZoom1Item;
					break;
			}
			//
			oZoomAndPanView.ZoomTo(mScrollableZoomLevel / previousZoom, mousePosition.X, mousePosition.Y);
			mImageViewFitted = true;
			mIsSelectingZoomItem = true;
			boxItem.IsSelected = true;
			mIsSelectingZoomItem = false;
		}

		private void SelectZoomListBoxItemForImageZoomLevel(ZoomLevel zoomLevel)
		{
			switch (zoomLevel)
			{
				case ZoomLevel.Zoom05:
					oZoom05Item.IsSelected = true;
					break;
				case ZoomLevel.Zoom1:
					oZoom05Item.IsSelected = true;
					break;
				case ZoomLevel.Zoom2:
					oZoom05Item.IsSelected = true;
					break;
				case ZoomLevel.Zoom4:
					oZoom05Item.IsSelected = true;
					break;
			}
		}

		private void OnZoomFitSelected(object sender, RoutedEventArgs e)
		{
			ZoomFitView();
		}

		private void OnZoom05Selected(object sender, RoutedEventArgs e)
		{
			ZoomView(ZoomLevel.Zoom05, ZoomPoint());
		}

		private void OnZoom1Selected(object sender, RoutedEventArgs e)
		{
			ZoomView(ZoomLevel.Zoom1, ZoomPoint());
		}

		/// <summary>
		/// Centre of the image element, used as the zoom anchor for list selections.
		/// </summary>
		private Point ZoomPoint()
		{
			return new Point(oImageViewControl.ActualWidth / 2, oImageViewControl.ActualHeight / 2);
		}

		private void OnZoom2Selected(object sender, RoutedEventArgs e)
		{
			ZoomView(ZoomLevel.Zoom2, ZoomPoint());
		}

		private void OnZoom4Selected(object sender, RoutedEventArgs e)
		{
			ZoomView(ZoomLevel.Zoom4, ZoomPoint());
		}

		/// <summary>
		/// Marking the wheel event handled stops other handlers along its route from acting on it.
		/// </summary>
		private void OnMouseWheelTurned(object sender, MouseWheelEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Presets follow the new view size. Fit is selected under the guard, so OnZoomFitSelected
		/// reaches ZoomFitView and returns early; the selection shows Fit, but the view itself is
		/// not reset.
		/// </summary>
		private void OnSizeChanged(object sender, SizeChangedEventArgs e)
		{
			SetPresetZoomLevels();
			mImageViewFitted = false;
			mIsSelectingZoomItem = true;
			oZoomFitItem.IsSelected = true;
			mIsSelectingZoomItem = false;
		}

		private void OnUnloaded(object sender, RoutedEventArgs e)
		{
			// Removes both Messenger registrations made in the constructor.
			Messenger.Default.Unregister(this);
		}

		RelayCommand mRotateCommand;
		public RelayCommand RotateCommand
		{
			get
			{
				return mRotateCommand ?? (mRotateCommand = new RelayCommand(() =>
				{
					RotateImage();
				}));
			}
		}

		RelayCommand mElectronicLevelCommand;
		public RelayCommand ElectronicLevelCommand
		{
			get
			{
				return mElectronicLevelCommand ?? (mElectronicLevelCommand = new RelayCommand(() =>
				{
					ShowElectronicLevel();
				}));
			}
		}

		/// <summary>
		/// Each click steps the override NA, 270, 180, 90, 0 and back to NA, adding 90 to the image
		/// transform at each step. The step from 0 to NA only clears the override and restores the
		/// inactive button style; the active style marks any override in place.
		/// </summary>
		private void RotateImage()
		{
			if (mLiveViewOrientationOverride == ExifOrientation.Degrees_0)
			{
				mLiveViewOrientationOverride = ExifOrientation.Degrees_NA;
				oRotateButton.Style = (Style)Application.Current.Resources["ElectronicLevelButtonStyle"];
				return;
			}
			if (mLiveViewOrientationOverride == ExifOrientation.Degrees_NA)
			{
				mLiveViewOrientationOverride = ExifOrientation.Degrees_270;
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_90)
			{
				mLiveViewOrientationOverride = ExifOrientation.Degrees_0;
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_180)
			{
				mLiveViewOrientationOverride = ExifOrientation.Degrees_90;
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_270)
			{
				mLiveViewOrientationOverride = ExifOrientation.Degrees_180;
			}
			imageRotateTransform.Angle += 90;
			oRotateButton.Style = (Style)Application.Current.Resources["ElectronicLevelButtonActiveStyle"];
		}

		/// <summary>
		/// Toggles the level view, and shows it only when the camera supports it; otherwise, or
		/// when it is already visible, it hides the view and resets the button style.
		/// </summary>
		private void ShowElectronicLevel()
		{
			if (oElectronicLevelView.Visibility != Visibility.Visible && Ptp.SupportsElectronicLevel())
			{
				oElectronicLevelView.Visibility = Visibility.Visible;
				oElectronicLevelButton.Style = (Style)Application.Current.Resources["ElectronicLevelButtonActiveStyle"];
				return;
			}
			oElectronicLevelView.Visibility = Visibility.Collapsed;
			oElectronicLevelButton.Style = (Style)Application.Current.Resources["ElectronicLevelButtonStyle"];
		}

		/// <summary>
		/// The tap point is normalised to the live image size; a click at (300, 200) on 600x400
		/// sends (0.5, 0.5). A first click waits the double-click time on the thread pool and sends
		/// a single tap, unless a newer click replaced the token or live view ended. A second click
		/// replaces the token, which cancels that pending tap, and sends a double tap at once.
		/// </summary>
		private void OnLiveViewMouseUp(object sender, MouseButtonEventArgs e)
		{
			Point p = e.GetPosition(this.oLiveViewImageView);
			if (e.ClickCount == 1)
			{
				dblClickGuid = Guid.NewGuid();
				var clickGuid = dblClickGuid;
				Point tapPoint = new Point(p.X / oLiveViewImageView.ActualWidth, p.Y / oLiveViewImageView.ActualHeight);
				Task.Run(async () =>
				{
					await Task.Delay((int)GetDoubleClickTime());
					if (clickGuid == dblClickGuid && Model.Camera.CurrentLiveViewStatus != LiveViewStatus.NotInLiveView)   // Running in separate thread; value may have changed.
					{
						Model.Camera.Instance.LiveViewSingleTap(tapPoint);
					}
				});
			}
			else
			{
				dblClickGuid = Guid.NewGuid();
				Model.Camera.Instance.LiveViewDoubleTap(new Point(p.X / oLiveViewImageView.ActualWidth, p.Y / oLiveViewImageView.ActualHeight));
			}
		}

		bool mIsZoomingLens = false;

		/// <summary>
		/// The button's Tag gives the lens zoom direction. The flag ensures the stop command,
		/// ZoomLens(0), is sent once, on mouse up or mouse leave, whichever comes first.
		/// </summary>
		private void OnZoomButtonMouseDown(object sender, MouseButtonEventArgs e)
		{
			int dir = Convert.ToInt32((sender as Button).Tag);
			Model.Camera.Instance.ZoomLens(dir);
			mIsZoomingLens = true;
		}

		private void OnZoomButtonMouseUp(object sender, MouseButtonEventArgs e)
		{
			if (mIsZoomingLens)
			{
				Model.Camera.Instance.ZoomLens(0);
				mIsZoomingLens = false;
			}
		}

		private void OnZoomButtonMouseLeave(object sender, MouseEventArgs e)
		{
			if (mIsZoomingLens)
			{
				Model.Camera.Instance.ZoomLens(0);
				mIsZoomingLens = false;
			}
		}

		/// <summary>
		/// Each arrow sends a code that depends on the rotation override. With no override, left,
		/// up, right and down send 2, 3, 0 and 1. Under Degrees_90 they send 0, 1, 3 and 2; under
		/// Degrees_180, 3, 2, 1 and 0; under Degrees_270, 1, 0, 2 and 3. Degrees_0 uses the
		/// unrotated set.
		/// </summary>
		private void NudgeLeftButton_Click(object sender, RoutedEventArgs e)
		{
			if (mLiveViewOrientationOverride == ExifOrientation.Degrees_180)
			{
				Model.Camera.Instance.NudgeLiveView(3);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_90)
			{
				Model.Camera.Instance.NudgeLiveView(0);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_270)
			{
				Model.Camera.Instance.NudgeLiveView(1);
			}
			else
			{
				Model.Camera.Instance.NudgeLiveView(2);
			}
		}

		/// <summary>
		/// Up sends 3 unrotated, 1 at 90, 2 at 180 and 0 at 270, matching the table on the
		/// left-button handler.
		/// </summary>
		private void NudgeUpButton_Click(object sender, RoutedEventArgs e)
		{
			if (mLiveViewOrientationOverride == ExifOrientation.Degrees_180)
			{
				Model.Camera.Instance.NudgeLiveView(2);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_90)
			{
				Model.Camera.Instance.NudgeLiveView(1);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_270)
			{
				Model.Camera.Instance.NudgeLiveView(0);
			}
			else
			{
				Model.Camera.Instance.NudgeLiveView(3);
			}
		}

		/// <summary>
		/// Right sends 0 unrotated, 3 at 90, 1 at 180 and 2 at 270.
		/// </summary>
		private void NudgeRightButton_Click(object sender, RoutedEventArgs e)
		{
			if (mLiveViewOrientationOverride == ExifOrientation.Degrees_180)
			{
				Model.Camera.Instance.NudgeLiveView(1);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_90)
			{
				Model.Camera.Instance.NudgeLiveView(3);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_270)
			{
				Model.Camera.Instance.NudgeLiveView(2);
			}
			else
			{
				Model.Camera.Instance.NudgeLiveView(0);
			}
		}

		/// <summary>
		/// Down sends 1 unrotated, 2 at 90, 0 at 180 and 3 at 270.
		/// </summary>
		private void NudgeDownButton_Click(object sender, RoutedEventArgs e)
		{
			if (mLiveViewOrientationOverride == ExifOrientation.Degrees_180)
			{
				Model.Camera.Instance.NudgeLiveView(0);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_90)
			{
				Model.Camera.Instance.NudgeLiveView(2);
			}
			else if (mLiveViewOrientationOverride == ExifOrientation.Degrees_270)
			{
				Model.Camera.Instance.NudgeLiveView(3);
			}
			else
			{
				Model.Camera.Instance.NudgeLiveView(1);
			}
		}

		/// <summary>
		/// The values are the preset order and pick the matching field set in SetPresetZoomLevels.
		/// </summary>
		private enum ZoomLevel
		{
			Zoom05 = 0,
			Zoom1 = 1,
			Zoom2 = 2,
			Zoom4 = 3,
		}
	}
}
