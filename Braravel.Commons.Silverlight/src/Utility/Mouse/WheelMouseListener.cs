using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Braravel.Commons.Silverlight.Utility.Mouse
{
    /// <summary>
    /// Listens to the mouse wheel over the application's root visual and tells every observer.
    /// </summary>
    public class WheelMouseListener
    {
        /// <summary>
        /// The wheel reports 120 units per notch.
        /// </summary>
        private const double UnitsPerNotch = 120;

        private static WheelMouseListener instance;

        private readonly UIElement root;
        private readonly List<IMouseWheelObserver> observers = new List<IMouseWheelObserver>();

        private WheelMouseListener(UIElement root)
        {
            this.root = root;
            root.MouseWheel += this.OnMouseWheel;
        }

        /// <summary>
        /// The listener of the current application's root visual, made on first use.
        /// </summary>
        public static WheelMouseListener Instance
        {
            get
            {
                if (instance == null || instance.root != Application.Current.RootVisual)
                    instance = new WheelMouseListener(Application.Current.RootVisual);
                return instance;
            }
        }

        public void AddObserver(IMouseWheelObserver observer)
        {
            this.observers.Add(observer);
        }

        private void OnMouseWheel(object sender, MouseWheelEventArgs e)
        {
            MouseWheelArgs args = new MouseWheelArgs(e.Delta / UnitsPerNotch);
            foreach (IMouseWheelObserver observer in this.observers)
                observer.OnMouseWheel(args);
        }
    }
}
