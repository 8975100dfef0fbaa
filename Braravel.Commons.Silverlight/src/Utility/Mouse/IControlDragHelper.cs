namespace Braravel.Commons.Silverlight.Utility.Mouse
{
    /// <summary>
    /// Lets the user drag a registered control with the left mouse button.
    /// </summary>
    public interface IControlDragHelper
    {
        /// <summary>
        /// While false, presses on the control start no drag.
        /// </summary>
        bool IsDraggable { get; set; }
    }
}
