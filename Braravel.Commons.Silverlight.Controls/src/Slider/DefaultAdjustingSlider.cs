/*
 * Uses the template's standard Thumb parts: IsThumbDragging reads their IsDragging flags, and each
 * DragCompleted re-notifies the final value.
 */
using System.Windows.Controls.Primitives;

namespace Braravel.Commons.Silverlight.Controls.Slider {
    public class DefaultAdjustingSlider : AdjustingSliderBase {
        private Thumb HorizontalThumb { get; set; }

        private Thumb VerticalThumb { get; set; }

        protected override void HookOnTemplateThumbs() {
            HorizontalThumb = (Thumb)GetTemplateChild("HorizontalThumb");
            VerticalThumb = (Thumb)GetTemplateChild("VerticalThumb");

            HorizontalThumb.DragCompleted += (sender, e) => OnThumbDragComplete();
            VerticalThumb.DragCompleted += (sender, e) => OnThumbDragComplete();
        }

        protected override bool IsThumbDragging() {
            // Both thumbs are checked, so the result holds whichever orientation is in use.
            return HorizontalThumb.IsDragging || VerticalThumb.IsDragging;
        }
    }
}
