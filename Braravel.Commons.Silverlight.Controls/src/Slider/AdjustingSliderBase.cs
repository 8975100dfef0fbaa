/*
 * Splits a slider's value changes into two events: ValueAdjusting while a thumb is being dragged,
 * and ValueAdjusted otherwise. Subclasses find the template thumbs and report whether one is
 * dragging. When a drag ends they call OnThumbDragComplete, which notifies the current value once
 * more so ValueAdjusted fires with the final value.
 */
using System;
using System.Windows;

namespace Braravel.Commons.Silverlight.Controls.Slider {
    public abstract class AdjustingSliderBase : DiscreteSlider {
        event EventHandler<RoutedPropertyChangedEventArgs<double>> valueAdjusting = delegate { };
        event EventHandler<RoutedPropertyChangedEventArgs<double>> valueAdjusted = delegate { };

        /// <summary>
        /// Passing false turns off snapping in DiscreteSlider, so each change goes straight to
        /// NotifyValueChanged and raises ValueChanged.
        /// </summary>
        protected AdjustingSliderBase()
            : base(false) { }

        public event EventHandler<RoutedPropertyChangedEventArgs<double>> ValueAdjusting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { valueAdjusting += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { valueAdjusting -= value; }
        }

        public event EventHandler<RoutedPropertyChangedEventArgs<double>> ValueAdjusted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { valueAdjusted += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { valueAdjusted -= value; }
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();

            // Subclasses look up their thumbs here, after the base template has been applied,
            // since template children exist only from this point.
            HookOnTemplateThumbs();

            // Detached first, so a re-applied template does not raise the events twice.
            ValueChanged -= new RoutedPropertyChangedEventHandler<double>(Slider_ValueChanged);
            ValueChanged += new RoutedPropertyChangedEventHandler<double>(Slider_ValueChanged);
        }

        /// <summary>
        /// Example: dragging from 2 to 5 raises ValueAdjusting for each intermediate move, and the
        /// release then raises ValueAdjusted with old and new both 5.
        /// </summary>
        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (IsThumbDragging()) {
                valueAdjusting(this, e);
            }
            else {
                valueAdjusted(this, e);
            }
        }

        protected void OnThumbDragComplete() {
            // Old and new values are the same, so ValueChanged fires without a change; by now
            // IsThumbDragging is false, so the event becomes ValueAdjusted.
            NotifyValueChanged(Value, Value);
        }

        protected abstract void HookOnTemplateThumbs();

        protected abstract bool IsThumbDragging();
    }
}
