using System;

namespace Braravel.Commons.Silverlight.Utility.Event
{
    /// <summary>
    /// Event arguments that carry one value.
    /// </summary>
    public class ValueEventArgs<T> : EventArgs
    {
        public ValueEventArgs(T value)
        {
            this.Value = value;
        }

        public T Value { get; private set; }
    }
}
