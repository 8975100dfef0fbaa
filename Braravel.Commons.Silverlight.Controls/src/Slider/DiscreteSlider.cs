using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Braravel.Commons.Silverlight.Controls.Slider {
    /// <summary>
    /// When IsDiscrete is set, Value snaps to the nearest multiple of SmallChange. For example,
    /// 0.37 with SmallChange 0.25 becomes 0.25.
    /// </summary>
    public class DiscreteSlider : System.Windows.Controls.Slider {
        public bool IsDiscrete { get; set; }

        private bool IsBusy { get; set; }

        private double CurrentValue { get; set; }

        public DiscreteSlider()
            : this(true) {
        }

        public DiscreteSlider(bool isDiscrete) {
            IsDiscrete = isDiscrete;
        }


        protected override void OnValueChanged(double oldValue, double newValue) {
            if (IsDiscrete) {
                // IsBusy blocks re-entry, because setting Value below raises OnValueChanged again.
                if (!IsBusy) {
                    IsBusy = true;

                    if (!SmallChange.Equals(default(double))) {
                        // The rounded multiple is cast to int, so the number of steps must fit in
                        // an int.
                        double value = (int)System.Math.Round(newValue / SmallChange) * SmallChange;

                        // need to set value directly first to prevent other ValueChanged event invocations
                        // from the templates being used.
                        // set value without invoking ValueChanged event
                        Value = value;

                        // CurrentValue starts at 0, so the first snap to 0 raises no notification.
                        // Moves within the same step snap back but are not notified.
                        if (value != CurrentValue) {
                            NotifyValueChanged(CurrentValue, value);
                            CurrentValue = value;

                        }
                    }
                    else {
                        // When SmallChange is 0 nothing can snap, so the raw change passes
                        // through.
                        NotifyValueChanged(oldValue, newValue);
                    }

                    IsBusy = false;
                }
            }
            else {
                NotifyValueChanged(oldValue, newValue);
            }
        }

        /// <summary>
        /// This is the only path to the base ValueChanged event, so subclasses can notify without
        /// the snapping.
        /// </summary>
        protected virtual void NotifyValueChanged(double oldValue, double newValue) {
            base.OnValueChanged(oldValue, newValue);
        }
    }
}
