using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Braravel.Commons.Silverlight.Utility.Mouse
{
    /// <summary>
    /// Moves a control placed in a Canvas by Canvas.Left/Top while the user drags it with the
    /// left mouse button, capturing the mouse during the drag.
    /// </summary>
    public class ControlDragHelper : IControlDragHelper
    {
        private readonly UIElement element;
        private bool isDragging;
        private Point startPoint;
        private double startLeft;
        private double startTop;

        private ControlDragHelper(UIElement element)
        {
            this.element = element;
            element.MouseLeftButtonDown += this.OnMouseLeftButtonDown;
            element.MouseMove += this.OnMouseMove;
            element.MouseLeftButtonUp += this.OnMouseLeftButtonUp;
        }

        public bool IsDraggable { get; set; }

        /// <summary>
        /// Hooks the control's mouse events; the returned helper starts not draggable.
        /// </summary>
        public static IControlDragHelper Register(UIElement element)
        {
            return new ControlDragHelper(element);
        }

        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!this.IsDraggable)
            {
                return;
            }
            // The offsets are taken from the root, which the control's own moves do not shift.
            this.isDragging = this.element.CaptureMouse();
            this.startPoint = e.GetPosition(null);
            this.startLeft = Canvas.GetLeft(this.element);
            this.startTop = Canvas.GetTop(this.element);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!this.isDragging)
            {
                return;
            }
            var point = e.GetPosition(null);
            Canvas.SetLeft(this.element, this.startLeft + point.X - this.startPoint.X);
            Canvas.SetTop(this.element, this.startTop + point.Y - this.startPoint.Y);
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!this.isDragging)
            {
                return;
            }
            this.isDragging = false;
            this.element.ReleaseMouseCapture();
        }
    }
}
