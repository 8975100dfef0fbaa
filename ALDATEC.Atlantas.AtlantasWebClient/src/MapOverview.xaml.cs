/*
 * Overview map control: an image of the whole map with a rectangle marking the part currently
 * shown. Assigning ExtentContext sizes and places the rectangle from the ratio of the current
 * extent to the full one. Dragging the rectangle moves it inside the canvas and converts the pixel
 * distance from the drag start into a shifted extent. That extent is raised through ExtentChanging
 * on each move and through ExtentChanged on release. Clicking the image is handled as a drag from
 * the rectangle's centre to the click point, so it recentres the view there.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using System.Windows.Input;

namespace ALDATEC.Atlantas.AtlantasWebClient
{
    public partial class MapOverview : UserControl
    {
        #region properties

        /// <summary>
        /// Carries the proposed extent, raised repeatedly while dragging and once more when the pan
        /// ends.
        /// </summary>
        public class ExtentChangedEventArgs : EventArgs
        {
            public Extent NewExtent { get; set; }

            public ExtentChangedEventArgs()
            {
            }

            public ExtentChangedEventArgs(Extent newExtent)
            {
                NewExtent = newExtent;
            }
        }
        /// <summary>
        /// Pairs the extent of the whole map with the extent currently shown; the size properties
        /// are plain max minus min, so both extents must be set before they are read.
        /// </summary>
        public class MapExtentContext
        {
            public Extent FullExtent { get; set; }

            public Extent CurrentExtent { get; set; }

            public double FullWidth { get { return FullExtent.XMax - FullExtent.XMin; } }
            public double FullHeight { get { return FullExtent.YMax - FullExtent.YMin; } }
            public double CurrentWidth { get { return CurrentExtent.XMax - CurrentExtent.XMin; } }
            public double CurrentHeight { get { return CurrentExtent.YMax - CurrentExtent.YMin; } }

            public MapExtentContext()
            {
            }
        }

        /// <summary>
        /// True from a mouse-down on the rectangle until release; the move and up handlers ignore
        /// events while it is false.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// Canvas position where the pan began; every move measures its shift from here, not from
        /// the previous move.
        /// </summary>
        private double startDragX;
        private double startDragY;
        /// <summary>
        /// Where the pointer grabbed the rectangle, relative to its top-left corner, so that point
        /// stays under the pointer while dragging.
        /// </summary>
        private Point inZoomRectMousePos;
        private MapExtentContext extentContext;
        /// <summary>
        /// Both events start with an empty handler, so they can be raised without a null check.
        /// </summary>
        public event EventHandler<ExtentChangedEventArgs> ExtentChanged = (d, e) => { };
        public event EventHandler<ExtentChangedEventArgs> ExtentChanging = (d, e) => { };
        public MapExtentContext ExtentContext
        {
            get { return extentContext; }
            set
            {
                // Setting a context redraws the rectangle at once; it scales by the canvas's
                // actual size, which is zero before layout.
                extentContext = value;
                UpdateZoomRect();
            }
        }
        /// <summary>
        /// Scales by the visible share of the full extent: current width 250 of a full 1000 on a
        /// 200-pixel canvas gives 0.25 * 200 = 50 pixels.
        /// </summary>
        public Point ZoomSize
        {
            get
            {
                double ratioX = ExtentContext.CurrentWidth / ExtentContext.FullWidth;
                double ratioY = ExtentContext.CurrentHeight / ExtentContext.FullHeight;

                double rectWidth = ratioX * ImageWidth;
                double rectHeight = ratioY * ImageHeight;
                return new Point(rectWidth, rectHeight);
            }
        }
        public Point ZoomPosition
        {
            get
            {
                // The top offset is measured down from YMax because map Y grows upward while
                // canvas Y grows downward: full YMax 1000, current YMax 800 and full height 1000
                // put the top at 0.2 of the canvas height.
                double diffXmin = ExtentContext.CurrentExtent.XMin - ExtentContext.FullExtent.XMin;
                double diffYmax = ExtentContext.FullExtent.YMax - ExtentContext.CurrentExtent.YMax;

                double ratioX = diffXmin / ExtentContext.FullWidth;
                double ratioY = diffYmax / ExtentContext.FullHeight;

                double offsetX = ratioX * ImageWidth;
                double offsetY = ratioY * ImageHeight;
                return new Point(offsetX, offsetY);
            }
        }
        #endregion

        public MapOverview()
        {
            InitializeComponent();
        }
        public ImageSource Source
        {
            get
            {
                return mainImage.Source;
            }
            set
            {
                mainImage.Source = value;
            }
        }
        public double ImageWidth { get { return mainImageCanvas.ActualWidth; } }
        public double ImageHeight { get { return mainImageCanvas.ActualHeight; } }
        /// <summary>
        /// Keeps the extent's size and moves it by the drag distance; Y is subtracted since
        /// dragging down on screen means moving to lower map coordinates.
        /// </summary>
        private Extent TranslateShiftToMapExtent(double xShift, double yShift)
        {
            Extent newExtent = new Extent();

            double WorldXShift = TranslateXShift(xShift);
            double WorldYShift = TranslateYShift(yShift);

            newExtent.XMin = ExtentContext.CurrentExtent.XMin + WorldXShift;
            newExtent.XMax = ExtentContext.CurrentExtent.XMax + WorldXShift;
            newExtent.YMin = ExtentContext.CurrentExtent.YMin - WorldYShift;
            newExtent.YMax = ExtentContext.CurrentExtent.YMax - WorldYShift;
            return newExtent;
        }
        private double TranslateXShift(double xShift)
        {
            // Pixels become map units through the canvas fraction: moving from x 40 to 60 on a
            // 200-pixel canvas with full width 1000 gives 20 / 200 * 1000 = 100.
            double relativeShift = (xShift - startDragX) / ImageWidth;
            return relativeShift * ExtentContext.FullWidth;
        }
        private double TranslateYShift(double yShift)
        {
            double relativeShift = (yShift - startDragY) / ImageHeight;
            return relativeShift * ExtentContext.FullHeight;
        }
        private void UpdateZoomRect()
        {
            UpdateZoomSize();
            var pos = ZoomPosition;
            zoomRect.SetValue(Canvas.LeftProperty, pos.X);
            zoomRect.SetValue(Canvas.TopProperty, pos.Y);
            InvalidateArrange();
        }
        /// <summary>
        /// Places the rectangle so the grab point stays under the pointer, clamped inside the
        /// canvas. With grab x 10, width 50 and canvas 200, mouse x 5 becomes 10 (left edge 0), and
        /// mouse x 190 becomes 160 (left 150, right edge 200).
        /// </summary>
        private void UpdateZoomRect(double mouseX, double mouseY)
        {
            double zoomRectWidth = zoomRect.ActualWidth;
            double zoomRectHeight = zoomRect.ActualHeight;

            mouseX = mouseX - inZoomRectMousePos.X < 0 ? inZoomRectMousePos.X : mouseX;
            mouseX = mouseX + (zoomRectWidth - inZoomRectMousePos.X) > ImageWidth ? ImageWidth - (zoomRectWidth - inZoomRectMousePos.X) : mouseX;

            mouseY = mouseY - inZoomRectMousePos.Y < 0 ? inZoomRectMousePos.Y : mouseY;
            mouseY = mouseY + (zoomRectHeight - inZoomRectMousePos.Y) > ImageHeight ? ImageHeight - (zoomRectHeight - inZoomRectMousePos.Y) : mouseY;

            zoomRect.SetValue(Canvas.LeftProperty, mouseX - inZoomRectMousePos.X);
            zoomRect.SetValue(Canvas.TopProperty, mouseY - inZoomRectMousePos.Y);
        }
        private void UpdateZoomSize()
        {
            var zoomSize = ZoomSize;
            zoomRect.Width = zoomSize.X;
            zoomRect.Height = zoomSize.Y;
        }
        /// <summary>
        /// Must run before DragPan or EndPan, which both measure from the values recorded here.
        /// </summary>
        private void StartPan(double x, double y, Point inZoomRectMousePosition)
        {
            startDragX = x;
            startDragY = y;
            inZoomRectMousePos = inZoomRectMousePosition;
        }
        private void DragPan(double mouseX, double mouseY)
        {
            UpdateZoomRect(mouseX, mouseY);
            ExtentChanging(this, new ExtentChangedEventArgs(TranslateShiftToMapExtent(mouseX, mouseY)));
        }
        private void EndPan(double mouseX, double mouseY)
        {
            UpdateZoomRect(mouseX, mouseY);
            ExtentChanged(this, new ExtentChangedEventArgs(TranslateShiftToMapExtent(mouseX, mouseY)));
            isDragging = false;
        }
        /// <summary>
        /// Clips the canvas to the size it has at load, so anything placed past its edges is not
        /// drawn.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            RectangleGeometry imagecanvasRect = new RectangleGeometry();
            imagecanvasRect.Rect = new Rect(0, 0, mainImageCanvas.ActualWidth, mainImageCanvas.ActualHeight);
            mainImageCanvas.Clip = imagecanvasRect;
        }
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }
        private void zoomRect_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            isDragging = true;
            // Capturing keeps move and up events coming to the rectangle after the pointer leaves
            // it; the start uses canvas coordinates and the grab offset uses rectangle
            // coordinates.
            zoomRect.CaptureMouse();
            var point = GetRelativePointFromMouse(e);
            StartPan(point.X, point.Y, GetPointFromMouse(e));
        }
        private void zoomRect_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!isDragging) return;
            isDragging = false;
            zoomRect.ReleaseMouseCapture();
            var point = GetRelativePointFromMouse(e);
            EndPan(point.X, point.Y);
        }
        private void zoomRect_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDragging) return;
            var point = GetRelativePointFromMouse(e);
            DragPan(point.X, point.Y);
        }
        private Point GetPointFromMouse(MouseEventArgs e)
        {
            return new Point(e.GetPosition(zoomRect).X, e.GetPosition(zoomRect).Y);
        }
        private Point GetRelativePointFromMouse(MouseEventArgs e)
        {
            return new Point(e.GetPosition(mainImageCanvas).X, e.GetPosition(mainImageCanvas).Y);
        }
        /// <summary>
        /// Starts a pan at the rectangle's centre, with the centre as grab point, then ends it at
        /// the click. Left 100 and width 50 give centre 125; a click at 175 moves the rectangle and
        /// the extent by 50 pixels' worth.
        /// </summary>
        private void mainImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            double anchorPointX = (double)zoomRect.GetValue(Canvas.LeftProperty);
            double anchorPointY = (double)zoomRect.GetValue(Canvas.TopProperty);

            double inZoomRectMousePositionX = zoomRect.Width / 2;
            double inZoomRectMousePositionY = zoomRect.Height / 2;
            StartPan(anchorPointX + inZoomRectMousePositionX, anchorPointY + inZoomRectMousePositionY, new Point(inZoomRectMousePositionX, inZoomRectMousePositionY));
            var point = GetRelativePointFromMouse(e);
            EndPan(point.X, point.Y);
        }
    }
}
