/*
 * Lets any template element act as a thumb. A left-button press marks the slider as adjusting and
 * captures the mouse, and the release clears the flag and reports the drag as complete.
 * IsThumbDragging simply returns that flag.
 */
using System.Windows;
using System.Windows.Input;

namespace Braravel.Commons.Silverlight.Controls.Slider {
    public class CustomThumbsAdjustingSlider : AdjustingSliderBase {
        private UIElement HorizontalThumb { get; set; }

        private UIElement VerticalThumb { get; set; }

        /// <summary>
        /// Public and settable, so outside code can also decide whether changes are reported as
        /// ValueAdjusting or ValueAdjusted.
        /// </summary>
        public bool IsAdjusting { get; set; }

        protected override void HookOnTemplateThumbs() {
            // Both parts are required: if either name is missing, GetTemplateChild returns null
            // and attaching the handler below throws.
            HorizontalThumb = (UIElement)GetTemplateChild("HorizontalThumb");
            VerticalThumb = (UIElement)GetTemplateChild("VerticalThumb");

            HorizontalThumb.MouseLeftButtonDown += Thumb_OnMouseLeftButtonDown;
            VerticalThumb.MouseLeftButtonDown += Thumb_OnMouseLeftButtonDown;
            // The pressed thumb captures the mouse, so the release reaches it wherever it happens.
            HorizontalThumb.MouseLeftButtonUp += Thumb_OnMouseLeftButtonUp;
            VerticalThumb.MouseLeftButtonUp += Thumb_OnMouseLeftButtonUp;
        }

        protected void NotifyThumbDragComplete() {
            // The flag is cleared before re-notifying, so the final notification is routed to
            // ValueAdjusted.
            IsAdjusting = false;
            OnThumbDragComplete();
        }

        private void Thumb_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            IsAdjusting = true;
            ((UIElement)sender).CaptureMouse();
        }

        private void Thumb_OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            ((UIElement)sender).ReleaseMouseCapture();
            NotifyThumbDragComplete();
        }

        protected override bool IsThumbDragging() {
            return IsAdjusting;
        }
    }
}
