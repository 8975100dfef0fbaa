/*
 * Shows one image inside a clipped canvas and turns left-button gestures into one of three
 * behaviours picked by ClickState: a plain click event, a pan that shifts the image's margin as
 * the mouse moves, or a rubber-band selection drawn as a translucent rectangle. Button-down
 * records the start point in startDragX/startDragY and captures the mouse. Move events redraw the
 * pan or the rectangle from that fixed point, and button-up ends the gesture and raises Panned or
 * AreaSelected. The isDragging flag decides whether move and up events are handled at all. Loaded
 * must have run before a selection, since it creates the rectangle path and the canvas clip.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace Braravel.Controls.Silverlight
{
    public partial class ImageBox : UserControl
    {
        public delegate void PanEventHandler(object sender, ImageBoxPanEventArgs e);
        public delegate void SelectEventHandler(object sender, ImageBoxSelectEventArgs e);

        /// <summary>
        /// Raised on button-down only in Click state, and only when nothing earlier marked the
        /// event handled; the mouse arguments are passed through unchanged.
        /// </summary>
        public event EventHandler<MouseButtonEventArgs> MouseLeftButtonClicked;
        public event EventHandler<ImageBoxPanEventArgs> Panned;
        /// <summary>
        /// Panning fires on every drag move with the offset from the start point, and once more
        /// with an empty offset when a pan snaps back. Panned fires once at release with the final
        /// offset.
        /// </summary>
        public event EventHandler<ImageBoxPanEventArgs> Panning;
        public event EventHandler<ImageBoxSelectEventArgs> AreaSelected;

        /// <summary>
        /// Created in ImageBox_Loaded and null until then.
        /// </summary>
        private Path zoomRectanglePath;

        /// <summary>
        /// True from a Pan or Select button-down until the next button-up; move and up events are
        /// ignored while it is false.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// Start point of the current gesture in mainImageCanvas coordinates, shared by pan and
        /// select and read by DragPan, GetDragRect and EndPan.
        /// </summary>
        private double startDragX;
        private double startDragY;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageBox"/> class.
        /// </summary>
        public ImageBox()
        {
            // Required to initialize variables
            InitializeComponent();

            MouseLeftButtonDown += mainImage_MouseLeftButtonDown;
            MouseLeftButtonUp += mainImage_MouseLeftButtonUp;
            MouseMove += mainImage_MouseMove;
        }
        #region Public Properties

        /// <summary>
        /// Smallest movement on each axis that counts as a real pan or selection. It defaults to 0,
        /// and no absolute value is below 0, so at that default no gesture is ever treated as too
        /// small.
        /// </summary>
        public double MouseTolerance { get; set; }
        public bool ReturnToOriginalPositionAfterPan { get; set; }
        public ImageBoxClickState ClickState { get; set; }
        public ImageSource Source
        {
            get { return mainImage.Source; }
            set { mainImage.Source = value; }
        }
        #endregion

        /// <summary>
        /// Added to mainImageCanvas so its Rect uses the same coordinates as the mouse positions,
        /// which are all read relative to that canvas.
        /// </summary>
        private void InitializeZoomRectangle()
        { 
             zoomRectanglePath = new Path();
            zoomRectanglePath.StrokeThickness = 2;
            zoomRectanglePath.Stroke = new SolidColorBrush(Color.FromArgb(200,0,0,255));
            zoomRectanglePath.Fill = new SolidColorBrush(Color.FromArgb(50,0,0,255));

            var rg = new RectangleGeometry();
            rg.Rect = new Rect(0,0,0,0);

            zoomRectanglePath.Data = rg;
            zoomRectanglePath.Visibility = Visibility.Collapsed;
            mainImageCanvas.Children.Add(zoomRectanglePath);
            
        }

        /// <summary>
        /// Puts in a new RectangleGeometry on each call and makes the path visible; EndSelect calls
        /// it with zeros and then collapses the path.
        /// </summary>
        private void MakeZoomRectangle(double x, double y, double width, double height)
        {
            var rg = new RectangleGeometry();
            rg.Rect = new Rect(x, y, width, height);

            zoomRectanglePath.Data = rg;
            zoomRectanglePath.Visibility = Visibility.Visible;
            mainImageCanvas.InvalidateArrange();
        }

        private void StartPan(double x, double y)
        {
            startDragX = x;
            startDragY = y;
        }

        private void StartSelect(double x, double y)
        {
            startDragX = x;
            startDragY = y;
        }

        /// <summary>
        /// The offset is the mouse position minus the start point. The left and top margins take
        /// the offset, and the right and bottom margins take the offset plus the control size, so
        /// at offset zero this matches what ReturnToOriginalPosition sets. Example: start
        /// (100,100), mouse (130,90), size 400x300 gives Thickness(30,-10,430,290).
        /// </summary>
        private void DragPan(double mouseX, double mouseY)
        {
            var moveX = mouseX - startDragX;
            var moveY = mouseY - startDragY;

            var right = ActualWidth;
            var bottom = ActualHeight;

            var margin = new Thickness(moveX, moveY, moveX + right, moveY + bottom);

            mainImage.SetValue(MarginProperty, margin);

            var handler = Panning;
            if (handler != null)
            {
                var eiargs = new ImageBoxPanEventArgs();
                eiargs.Point = new Point(moveX, moveY);

                handler(this, eiargs);
            }

        }

        /// <summary>
        /// Builds a rectangle with non-negative size whichever way the mouse went. Example: start
        /// (100,50), mouse (40,80): width -60 becomes 60 with X=40, height is 30 with Y=50, giving
        /// Rect(40,50,60,30).
        /// </summary>
        private Rect GetDragRect(double mouseX, double mouseY)
        {
            var rectX = startDragX;
            var rectY = startDragY;

            var rectWidth = mouseX - startDragX;
            var rectHeight = mouseY - startDragY;

            if (rectWidth < 0)
            {
                rectWidth = startDragX - mouseX;
                rectX = mouseX;
            }
            if (rectHeight < 0)
            {
                rectHeight = startDragY - mouseY;
                rectY = mouseY;
            }

            return new Rect(rectX, rectY, rectWidth, rectHeight);
        }

        private void DragSelect(double mouseX, double mouseY)
        {

            var r = GetDragRect(mouseX, mouseY);

            MakeZoomRectangle(r.X, r.Y, r.Width, r.Height);
        }

        /// <summary>
        /// The delta comes from the start point just as in DragPan, so Panned reports the offset of
        /// the release point, not the sum of the earlier moves.
        /// </summary>
        private void EndPan(double mouseX, double mouseY)
        {
            var deltaX = mouseX - startDragX;
            var deltaY = mouseY - startDragY;

            // && binds tighter than ||: the image snaps back if the move is within tolerance on
            // both axes, or always when ReturnToOriginalPositionAfterPan is set. In either case
            // Panned is not raised, and Panning with a zero offset puts the pins back with the image.
            if (Math.Abs(deltaX) < MouseTolerance && Math.Abs(deltaY) < MouseTolerance || ReturnToOriginalPositionAfterPan)
            {
                ReturnToOriginalPosition();

                var handler = Panning;
                if (handler != null)
                    handler(this, new ImageBoxPanEventArgs());
            }
            else
            {
                var handler = Panned;
                if (handler != null)
                {
                    var eiargs = new ImageBoxPanEventArgs();
                    eiargs.Point = new Point(deltaX, deltaY);

                    handler(this, eiargs);
                }
            }

        }

        /// <summary>
        /// The rectangle is cleared and hidden before the size test, so it disappears even when a
        /// too-small selection returns without raising AreaSelected. That early return needs both
        /// Width and Height to be under MouseTolerance.
        /// </summary>
        private void EndSelect(double mouseX, double mouseY)
        {
            MakeZoomRectangle(0, 0, 0, 0);
            zoomRectanglePath.Visibility = Visibility.Collapsed;

            
                var seargs = new ImageBoxSelectEventArgs();
                seargs.Rect = GetDragRect(mouseX, mouseY);
                if (Math.Abs(seargs.Rect.Width) < MouseTolerance &&
                Math.Abs(seargs.Rect.Height) < MouseTolerance)
                {
                    return;
                }
          
            

            var handler = AreaSelected;
            if (handler != null)
            {
                
                handler(this, seargs);
            }
        }

        /// <summary>
        /// Resets the margin to the zero-offset form that DragPan produces, with the right and
        /// bottom margins equal to the current control size.
        /// </summary>
        public void ReturnToOriginalPosition()
        {

            var margin = new Thickness(0, 0, ActualWidth, ActualHeight);

            mainImage.SetValue(MarginProperty, margin);
        }
  
        // Executes when the user control is loaded.
        private void ImageBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Creates the selection path; until this has run, a selection drag would find
            // zoomRectanglePath null.
            InitializeZoomRectangle();

            // The clip takes the control's size at load time and stops anything in the canvas,
            // including a panned image, from drawing outside that area.
            var clip = new RectangleGeometry();
            clip.Rect = new Rect(0, 0, ActualWidth, ActualHeight);

            mainImageCanvas.Clip = clip;
        }
        
        private void mainImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Click state raises MouseLeftButtonClicked without starting a gesture. Pan and Select
            // record the start point and capture the mouse on mainImage, so move and up events
            // keep arriving while the button is held, even outside the control.
            switch (ClickState)
            {
                case ImageBoxClickState.Click:
                    if (e.Handled == false)
                    {
                       var handler = MouseLeftButtonClicked;
                        if(handler != null)
                            handler(this, e);
                    }
                    break;
                case ImageBoxClickState.Pan:
                    isDragging = true;
                    mainImage.CaptureMouse();
                    StartPan(e.GetPosition(mainImageCanvas).X, e.GetPosition(mainImageCanvas).Y);
                    break;
                case ImageBoxClickState.Select:
                    isDragging = true;
                    mainImage.CaptureMouse();
                    StartSelect(e.GetPosition(mainImageCanvas).X, e.GetPosition(mainImageCanvas).Y);
                    break;
            }

        }

        private void mainImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDragging) return;

            // Each move works from the fixed start point, not from the previous move, so offsets
            // do not add up.
            switch (ClickState)
            {
                case ImageBoxClickState.Pan:
                    DragPan(e.GetPosition(mainImageCanvas).X, e.GetPosition(mainImageCanvas).Y);
                    break;
                case ImageBoxClickState.Select:
                    DragSelect(e.GetPosition(mainImageCanvas).X, e.GetPosition(mainImageCanvas).Y);
                    break;
            }

        }

        private void mainImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!isDragging)
                return;

            // Cleared before dispatch, so a later button-up without a new button-down is ignored.
            isDragging = false;

            mainImage.ReleaseMouseCapture();

            // ClickState is read again at release, so if it changed during the drag the gesture
            // ends with the handler for the new state.
            switch (ClickState)
            {
                case ImageBoxClickState.Pan:
                    EndPan(e.GetPosition(mainImageCanvas).X, e.GetPosition(mainImageCanvas).Y);
                    break;
                case ImageBoxClickState.Select:
                    EndSelect(e.GetPosition(mainImageCanvas).X, e.GetPosition(mainImageCanvas).Y);
                    break;
            }


        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // theRect and mainImage follow the control's new size; the canvas clip set at load is
            // not changed here.
            theRect.Width = e.NewSize.Width;
            theRect.Height = e.NewSize.Height;
            mainImage.Width = e.NewSize.Width;
            mainImage.Height = e.NewSize.Height;
        }
    }
}
