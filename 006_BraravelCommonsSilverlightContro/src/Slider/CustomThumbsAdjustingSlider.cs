using System.Windows;
using System.Windows.Input;

namespace Braravel.Commons.Silverlight.Controls.Slider {
    /// <summary>
    /// Tracks dragging by mouse button events on the template elements named HorizontalThumb and
    /// VerticalThumb. Those elements need not be Thumb controls.
    /// </summary>
    public class CustomThumbsAdjustingSlider : AdjustingSliderBase {
        private UIElement HorizontalThumb { get; set; }

        private UIElement VerticalThumb { get; set; }

        public bool IsAdjusting { get; set; }

        protected override void HookOnTemplateThumbs() {
            // Both named parts must exist, or attaching the handlers below throws.
            HorizontalThumb = (UIElement)GetTemplateChild("HorizontalThumb");
            VerticalThumb = (UIElement)GetTemplateChild("VerticalThumb");

            HorizontalThumb.MouseLeftButtonDown += Thumb_OnMouseLeftButtonDown;
            VerticalThumb.MouseLeftButtonDown += Thumb_OnMouseLeftButtonDown;
            // A release only counts if it happens over the thumb. Otherwise IsAdjusting stays true
            // until the next release there.
            HorizontalThumb.MouseLeftButtonUp += (sender, e) => NotifyThumbDragComplete();
            VerticalThumb.MouseLeftButtonUp += (sender, e) => NotifyThumbDragComplete();
        }

        protected void NotifyThumbDragComplete() {
            IsAdjusting = false;
            OnThumbDragComplete();
        }

        private void Thumb_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            IsAdjusting = true;
        }

        protected override bool IsThumbDragging() {
            return IsAdjusting;
        }
    }
}
