// Stand-in for the Silverlight runtime: Application, its host, resources, MessageBox, the HTML
// bridge, DispatcherTimer and the layout pass that raises Loaded and SizeChanged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Interop;
using Silverlight.Hosting;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public sealed class StartupEventArgs : EventArgs
    {
        internal StartupEventArgs(IDictionary<string, string> initParams)
        {
            this.InitParams = initParams;
        }

        public IDictionary<string, string> InitParams { get; private set; }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Unlike a plain dictionary, a missing key reads as null.
    /// </summary>
    public class ResourceDictionary : Dictionary<object, object>
    {
        public new object this[object key]
        {
            get
            {
                object value;
                return this.TryGetValue(key, out value) ? value : null;
            }
            set
            {
                base[key] = value;
            }
        }

        public bool Contains(object key)
        {
            return this.ContainsKey(key);
        }
    }

    public class Application
    {
        private UIElement rootVisual;

        public Application()
        {
            Current = this;
            this.Host = new SilverlightHost(AppHost.PendingSource);
            this.Resources = new ResourceDictionary();
        }

        public event StartupEventHandler Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static Application Current { get; internal set; }

        public ResourceDictionary Resources { get; set; }

        public SilverlightHost Host { get; private set; }

        /// <summary>
        /// Set once; later assignments are ignored, as in Silverlight.
        /// </summary>
        public UIElement RootVisual
        {
            get
            {
                return this.rootVisual;
            }
            set
            {
                if (this.rootVisual == null)
                {
                    this.rootVisual = value;
                    LayoutManager.Invalidate();
                }
            }
        }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.LoadComponent(component, resourceLocator);
        }

        internal void RaiseStartup(IDictionary<string, string> initParams)
        {
            var handler = this.Startup;
            if (handler != null)
            {
                handler(this, new StartupEventArgs(initParams));
            }
        }

        internal void RaiseExit()
        {
            var handler = this.Exit;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        internal bool RaiseUnhandledException()
        {
            var handler = this.UnhandledException;
            var args = new ApplicationUnhandledExceptionEventArgs();
            if (handler != null)
            {
                handler(this, args);
            }
            return args.Handled;
        }
    }

    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2
    }

    /// <summary>
    /// Shows nothing: the host records and prints caption and text, and the answer is OK unless a
    /// test set the host's next answer.
    /// </summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button)
        {
            // With no AppHost.Current nothing is recorded and the answer is OK. Silverlight's
            // MessageBox.Show instead opens a modal dialog and returns the button the user
            // pressed.
            return AppHost.Current == null ? MessageBoxResult.OK : AppHost.Current.ShowMessage(caption, messageText);
        }
    }

    /// <summary>
    /// After changes to the tree, applies templates, raises Loaded once for each element that
    /// joined the root's tree and SizeChanged where the actual size changed.
    /// </summary>
    internal static class LayoutManager
    {
        private static bool dirty;
        private static bool queued;
        internal static Size RootSize;

        internal static UIElement Root
        {
            get { return Application.Current == null ? null : Application.Current.RootVisual; }
        }

        internal static void Reset(Size rootSize)
        {
            RootSize = rootSize;
            dirty = queued = false;
        }

        internal static void Invalidate()
        {
            dirty = true;
            var context = AppHost.Context;
            if (!queued && context != null)
            {
                queued = true;
                context.Post(state => Pass(), null);
            }
        }

        private static void Pass()
        {
            queued = false;
            try
            {
                for (var i = 0; i < 10 && dirty; i++)
                {
                    dirty = false;
                    if (Root != null)
                    {
                        Visit(Root);
                    }
                }
            }
            catch
            {
                Invalidate();
                throw;
            }
        }

        private static void Visit(UIElement element)
        {
            var control = element as Control;
            if (control != null)
            {
                control.ApplyTemplate();
            }
            var framework = element as FrameworkElement;
            if (framework != null)
            {
                if (!framework.IsLoaded)
                {
                    framework.RaiseLoaded();
                }
                framework.RaiseSizeChanged();
            }
            foreach (var child in element.VisualChildren.ToArray())
            {
                if (child.VisualParent == element)
                {
                    Visit(child);
                }
            }
        }
    }
}

namespace System.Windows.Interop
{
    public sealed class SilverlightHost
    {
        internal SilverlightHost(Uri source)
        {
            this.Source = source;
        }

        /// <summary>
        /// The address of the application package (.xap) the host was given.
        /// </summary>
        public Uri Source { get; private set; }
    }
}

namespace System.Windows.Browser
{
    /// <summary>
    /// The HTML bridge is enabled under the host; navigations and script are recorded and
    /// printed, not carried out.
    /// </summary>
    public static class HtmlPage
    {
        private static readonly HtmlWindow window = new HtmlWindow();

        public static bool IsEnabled
        {
            get { return true; }
        }

        public static HtmlWindow Window
        {
            get { return window; }
        }
    }

    public sealed class HtmlWindow
    {
        internal HtmlWindow()
        {
        }

        public void Navigate(Uri navigateToUri)
        {
            this.Navigate(navigateToUri, null);
        }

        public void Navigate(Uri navigateToUri, string target)
        {
            if (AppHost.Current != null)
            {
                AppHost.Current.Record(AppHost.Current.Navigations, "Navigate", navigateToUri + (target == null ? string.Empty : " " + target));
            }
        }

        public object Eval(string code)
        {
            if (AppHost.Current != null)
            {
                AppHost.Current.Record(AppHost.Current.Evals, "Eval", code);
            }
            // This always gives null, since no script runs. The browser bridge's Eval returns the
            // result of the script it evaluated.
            return null;
        }
    }
}

namespace System.Windows.Threading
{
    /// <summary>
    /// Ticks on the UI thread in real time.
    /// </summary>
    public class DispatcherTimer
    {
        private Timer timer;
        private TimeSpan interval;
        private int generation;

        public event EventHandler Tick;

        public TimeSpan Interval
        {
            get
            {
                return this.interval;
            }
            set
            {
                this.interval = value;
                if (this.IsEnabled)
                {
                    this.Start();
                }
            }
        }

        public bool IsEnabled { get; private set; }

        public void Start()
        {
            var context = AppHost.Context;
            this.Stop();
            this.IsEnabled = true;
            var current = this.generation;
            var period = this.interval > TimeSpan.Zero ? this.interval : TimeSpan.FromMilliseconds(1);
            this.timer = new Timer(state => context.Post(s =>
            {
                var handler = this.Tick;
                if (this.IsEnabled && current == this.generation && handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }, null), null, period, period);
        }

        public void Stop()
        {
            this.IsEnabled = false;
            this.generation++;
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
        }
    }
}

namespace System.Windows.Ink
{
    /// <summary>
    /// This namespace is empty here. Silverlight's System.Windows.Ink holds public types such as
    /// Stroke and StrokeCollection.
    /// </summary>
    internal static class Placeholder
    {
    }
}

namespace System.Windows.Media.Animation
{
    /// <summary>
    /// This namespace is empty here. Silverlight's System.Windows.Media.Animation holds Storyboard,
    /// DoubleAnimation and the other animation types.
    /// </summary>
    internal static class Placeholder
    {
    }
}

namespace System.Windows.Documents
{
    /// <summary>
    /// This namespace is empty here. Silverlight's System.Windows.Documents holds inline types such
    /// as Run, LineBreak and Paragraph.
    /// </summary>
    internal static class Placeholder
    {
    }
}

namespace System.Windows.Controls.Data
{
    internal static class Placeholder
    {
    }
}
