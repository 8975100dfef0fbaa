/*
 * Moves a UserControl in two ways: by mouse drag, which rewrites its Margin, and by snapping to
 * one of nine preset spots, which sets Canvas.Left and Canvas.Top. The owning control forwards its
 * mouse down, move and up events in that order. A press captures the mouse and records where the
 * pointer sits relative to the margin's top-left corner, a move repositions the control only while
 * a drag is active, and a release ends the drag. The two mechanisms write different properties, so
 * a snapped control can still be shifted by a later drag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Braravel.Controls.Silverlight
{
    public class MoveControlHelper
    {
        /// <summary>
        /// True only between a press and its release, so moves made without a press are ignored.
        /// </summary>
        private bool isDragging = false;
        /// <summary>
        /// The pointer's offset from the control's left and top margin at the press, so the control
        /// keeps the same grab point while it moves.
        /// </summary>
        private double startDragX;
        private double startDragY;

        private UserControl userControl;
        public MoveControlHelper(UserControl userControl)
        {
            this.userControl = userControl;
        }

        private void UpdatePosition(double x, double y)
        {
            double width = userControl.ActualWidth;
            double height = userControl.ActualHeight;
            // Thickness takes left, top, right, bottom. For example, x=100, y=50 on a 200 by 100
            // control gives a margin of (100, 50, 300, 150).
            Thickness margin = new Thickness(x, y, x + width, y + height);
            userControl.SetValue(FrameworkElement.MarginProperty, margin);
        }

        private void UpdateCanvasPosition(double x, double y)
        {
            // These attached values take effect only when the control's parent is a Canvas.
            userControl.SetValue(Canvas.LeftProperty, x);
            userControl.SetValue(Canvas.TopProperty, y);            
        }

        public void HandleMouseButtonDown(MouseButtonEventArgs e)
        {
            isDragging = true;
            // Capturing the mouse keeps move and up events arriving even when a fast drag leaves
            // the pointer outside the control.
            this.userControl.CaptureMouse();
            // Positions are taken against the root (null). For example, a press at (150, 80) with
            // margin left 100 and top 50 stores (50, 30); a later move to (200, 100) then places
            // the control at (150, 70).
            this.startDragX = e.GetPosition(null).X - this.userControl.Margin.Left;
            this.startDragY = e.GetPosition(null).Y - this.userControl.Margin.Top;            
        }

        public void HandleMouseButtonMove(MouseEventArgs e)
        {
            if (!isDragging)
                return;

            UpdatePosition(e.GetPosition(null).X - startDragX, e.GetPosition(null).Y - startDragY);
        }

        public void HandleMouseButtonUp(MouseButtonEventArgs e)
        {
            isDragging = false;
            // Ends the drag even if no press was seen, so an extra release is harmless.
            this.userControl.ReleaseMouseCapture();
        }

        public void UpdatePosition(MapToolPosition pos, double parentWidth, double parentHeight)
        {
            // Uses the set Width and Height, not the actual size. If they are unset they are NaN,
            // and every snapped position that uses them becomes NaN.
            double controlWidth = userControl.Width;
            double controlHeight = userControl.Height;
            double left = 0, center = (parentWidth - controlWidth) / 2.0, right = parentWidth - controlWidth;
            // With a parent of 800 by 600 and a control of 200 by 100: center is 300, right is
            // 600, bottom is 600-100-20=480, middle is 250, and top is fixed at 24.
            double bottom = parentHeight - controlHeight - 20, middle = (parentHeight - controlHeight) / 2.0, top = 24;
          
            switch (pos)
            {
                // Default leaves the current position untouched.
                case MapToolPosition.Default:
                    break;
                case MapToolPosition.LowerCenter:
                    UpdateCanvasPosition(center, bottom);
                    break;
                case MapToolPosition.LowerLeft:
                    UpdateCanvasPosition(left, bottom);
                    break;
                case MapToolPosition.LowerRight:
                    UpdateCanvasPosition(right, bottom);
                    break;
                case MapToolPosition.MiddleCenter:
                    UpdateCanvasPosition(center, middle);
                    break;
                case MapToolPosition.MiddleLeft:
                    UpdateCanvasPosition(left, middle);
                    break;
                case MapToolPosition.MiddleRight:
                    UpdateCanvasPosition(right, middle);
                    break;
                case MapToolPosition.UpperCenter:
                    UpdateCanvasPosition(center, top);
                    break;
                case MapToolPosition.UpperLeft:
                    UpdateCanvasPosition(left, top);
                    break;
                case MapToolPosition.UpperRight:
                    UpdateCanvasPosition(right, top);
                    break;
            }
        }
    }
}
