namespace Braravel.Commons.Silverlight.Utility.Mouse
{
    /// <summary>
    /// Told of every turn of the mouse wheel over the application.
    /// </summary>
    public interface IMouseWheelObserver
    {
        void OnMouseWheel(MouseWheelArgs args);
    }
}
