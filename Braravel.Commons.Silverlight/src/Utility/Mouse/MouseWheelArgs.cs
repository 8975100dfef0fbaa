namespace Braravel.Commons.Silverlight.Utility.Mouse
{
    public class MouseWheelArgs
    {
        public MouseWheelArgs(double delta)
        {
            this.Delta = delta;
        }

        /// <summary>
        /// The turn in notches, positive when the wheel turns away from the user.
        /// </summary>
        public double Delta { get; private set; }
    }
}
