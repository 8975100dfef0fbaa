// Stand-in for the Silverlight plug-in's part: runs one application on its own UI thread (with a
// SynchronizationContext, so WCF and WebClient completions arrive on it), records what a person
// would see, and simulates user input on elements named by path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace Silverlight.Hosting
{
    /// <summary>
    /// One running application (one per process at a time). Element paths: an x:Name, looked up
    /// in the whole tree (templates and user controls included); name[i] is the i-th item
    /// container (or DataGrid row) of the items control name, or the i-th child of the panel name;
    /// a/b is b inside a.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        /// <summary>
        /// How long Invoke and WaitIdle wait.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        private static readonly object Gate = new object();
        internal static Uri PendingSource;
        private readonly UiContext context;
        private Thread thread;

        private AppHost()
        {
            this.context = new UiContext(this);
            this.Messages = new List<string>();
            this.Navigations = new List<string>();
            this.Evals = new List<string>();
            this.NextMessageBoxResult = MessageBoxResult.OK;
        }

        internal static AppHost Current { get; private set; }

        internal static UiContext Context
        {
            get { return Current == null ? null : Current.context; }
        }

        public Application Application { get; private set; }

        /// <summary>
        /// False once the application has quit or stopped on an unhandled exception.
        /// </summary>
        public bool IsRunning
        {
            get { return !this.context.Stopped; }
        }

        /// <summary>
        /// Message boxes shown, as "caption: text".
        /// </summary>
        public List<string> Messages { get; private set; }

        /// <summary>
        /// The answer of the next message box (then OK again).
        /// </summary>
        public MessageBoxResult NextMessageBoxResult { get; set; }

        /// <summary>
        /// HtmlPage.Window.Navigate calls, as "uri" or "uri target".
        /// </summary>
        public List<string> Navigations { get; private set; }

        public List<string> Evals { get; private set; }

        /// <summary>
        /// Creates the Application subclass on a new UI thread with Host.Source set, raises Startup
        /// with the init parameters, gives the root the size, and waits until idle.
        /// </summary>
        public static AppHost Start(Type applicationType, Uri source, IDictionary<string, string> initParams, double width, double height)
        {
            return Launch(() => (Application)Activator.CreateInstance(applicationType, BindingFlags.DoNotWrapExceptions | BindingFlags.Public | BindingFlags.Instance, null, null, null), source, initParams, width, height, null);
        }

        /// <summary>
        /// Shows a new instance of a control class as the root of a plain Application.
        /// </summary>
        public static AppHost Show(Type controlType, double width, double height)
        {
            var source = new Uri("http://localhost/ClientBin/" + controlType.Assembly.GetName().Name + ".xap");
            return Launch(() => new Application(), source, null, width, height, app => app.RootVisual = (UIElement)Activator.CreateInstance(controlType, BindingFlags.DoNotWrapExceptions | BindingFlags.Public | BindingFlags.Instance, null, null, null));
        }

        private static AppHost Launch(Func<Application> create, Uri source, IDictionary<string, string> initParams, double width, double height, Action<Application> started)
        {
            AppHost host;
            lock (Gate)
            {
                if (Current != null)
                {
                    throw new InvalidOperationException("An application is already running in this process.");
                }
                Current = host = new AppHost();
            }
            PendingSource = source;
            LayoutManager.Reset(new Size(width, height));
            InputManager.Reset();
            host.thread = new Thread(host.context.Run) { IsBackground = true, Name = "Silverlight UI" };
            host.thread.Start();
            try
            {
                host.Application = host.Invoke(create);
                host.context.Post(state =>
                {
                    host.Application.RaiseStartup(initParams ?? new Dictionary<string, string>());
                    if (started != null)
                    {
                        started(host.Application);
                    }
                }, null);
                host.WaitIdle();
            }
            catch
            {
                host.Dispose();
                throw;
            }
            return host;
        }

        public void Invoke(Action action)
        {
            this.Invoke<object>(() =>
            {
                action();
                return null;
            });
        }

        /// <summary>
        /// Runs the function on the UI thread; its exception is rethrown here.
        /// </summary>
        public T Invoke<T>(Func<T> func)
        {
            if (Thread.CurrentThread == this.thread)
            {
                return func();
            }
            this.ThrowIfStopped();
            var result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                this.context.Enqueue(() =>
                {
                    try
                    {
                        result = func();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                var deadline = DateTime.UtcNow + Timeout;
                while (!done.Wait(50))
                {
                    this.ThrowIfStopped();
                    if (DateTime.UtcNow > deadline)
                    {
                        throw new TimeoutException("The UI thread did not run the call within " + Timeout + ".");
                    }
                }
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>
        /// Waits until the UI queue is empty and no web request or service call is outstanding
        /// (timers do not count); throws the exception that stopped the application, if any.
        /// </summary>
        public void WaitIdle()
        {
            var deadline = DateTime.UtcNow + Timeout;
            lock (this.context.Gate)
            {
                while (!this.context.IsIdle && !this.context.Stopped)
                {
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        throw new TimeoutException("The application did not become idle within " + Timeout + ".");
                    }
                    Monitor.Wait(this.context.Gate, left);
                }
            }
            this.ThrowIfStopped();
        }

        /// <summary>
        /// Lets real time pass with the UI thread running (timers tick).
        /// </summary>
        public void Run(TimeSpan time)
        {
            Thread.Sleep(time);
            this.ThrowIfStopped();
        }

        /// <summary>
        /// Raises Exit and ends the application.
        /// </summary>
        public void Quit()
        {
            if (!this.context.Stopped)
            {
                this.Invoke(() => this.Application.RaiseExit());
            }
            this.Dispose();
        }

        public void Dispose()
        {
            this.context.Stop();
            if (this.thread != null && Thread.CurrentThread != this.thread)
            {
                this.thread.Join(Timeout);
            }
            lock (Gate)
            {
                if (Current == this)
                {
                    Current = null;
                    Application.Current = null;
                    InputManager.Reset();
                }
            }
        }

        public UIElement Find(string path)
        {
            return this.Invoke(() => this.Resolve(path));
        }

        /// <summary>
        /// A left click: on a button, IsPressed holds while Click (and a toggle's Checked or
        /// Unchecked) is raised; elsewhere a press and release at the element's centre.
        /// </summary>
        public void Click(string path)
        {
            this.Act(path, e =>
            {
                var f = (FrameworkElement)e;
                var offset = InputManager.Offset(e);
                var centre = new Point(offset.X + f.ActualWidth / 2, offset.Y + f.ActualHeight / 2);
                InputManager.Mouse(e, centre, InputKind.LeftDown, 0);
                InputManager.Mouse(e, centre, InputKind.LeftUp, 0);
            });
        }

        /// <summary>
        /// Left button down at (x, y) relative to the element.
        /// </summary>
        public void Press(string path, double x, double y)
        {
            this.Act(path, e => Pointer(e, x, y, InputKind.LeftDown, 0));
        }

        public void Move(string path, double x, double y)
        {
            this.Act(path, e => Pointer(e, x, y, InputKind.Move, 0));
        }

        public void Release(string path, double x, double y)
        {
            this.Act(path, e => Pointer(e, x, y, InputKind.LeftUp, 0));
        }

        /// <summary>
        /// The wheel over the element's centre; delta in Silverlight units (120 per notch, positive
        /// away from the user).
        /// </summary>
        public void Wheel(string path, int delta)
        {
            this.Act(path, e => Pointer(e, ((FrameworkElement)e).ActualWidth / 2, ((FrameworkElement)e).ActualHeight / 2, InputKind.Wheel, delta));
        }

        /// <summary>
        /// Focuses a TextBox or PasswordBox and replaces its text.
        /// </summary>
        public void Type(string path, string text)
        {
            this.Act(path, e =>
            {
                ((Control)e).Focus();
                if (e is PasswordBox)
                {
                    ((PasswordBox)e).Password = text;
                }
                else
                {
                    ((TextBox)e).Text = text;
                }
            });
        }

        public void Key(string path, Key key)
        {
            this.Act(path, e =>
            {
                if (e is Control)
                {
                    ((Control)e).Focus();
                }
                InputManager.Key(e, key);
            });
        }

        public void Focus(string path)
        {
            this.Act(path, e => ((Control)e).Focus());
        }

        /// <summary>
        /// Selects the index of a ListBox or DataGrid as the user would.
        /// </summary>
        public void Select(string path, int index)
        {
            this.Act(path, e => ((Selector)e).SelectedIndex = index);
        }

        /// <summary>
        /// The element tree a person would see: type, name, texts, check marks, items with their
        /// index, selection, image sizes; collapsed elements without their content.
        /// </summary>
        public string Dump()
        {
            return this.Invoke(() =>
            {
                var text = new StringBuilder();
                if (this.Application.RootVisual != null)
                {
                    DumpElement(text, this.Application.RootVisual, 0, string.Empty);
                }
                return text.ToString();
            });
        }

        /// <summary>
        /// Writes the bytes an Image's bitmap was given to a file.
        /// </summary>
        public void SaveImage(string path, string file)
        {
            var data = this.Invoke(() =>
            {
                var image = this.Resolve(path) as Image;
                var bitmap = image == null ? null : image.Source as BitmapSource;
                return bitmap == null ? null : bitmap.Data;
            });
            if (data == null)
            {
                throw new InvalidOperationException(path + " shows no image data.");
            }
            File.WriteAllBytes(file, data);
        }

        internal MessageBoxResult ShowMessage(string caption, string text)
        {
            this.Record(this.Messages, "MessageBox", caption + ": " + text);
            var result = this.NextMessageBoxResult;
            this.NextMessageBoxResult = MessageBoxResult.OK;
            return result;
        }

        internal void Record(List<string> list, string kind, string text)
        {
            lock (list)
            {
                list.Add(text);
            }
            Console.WriteLine(kind + ": " + text);
        }

        /// <summary>
        /// An exception escaping a UI callback goes to Application.UnhandledException; unhandled,
        /// it is printed and stops the application.
        /// </summary>
        internal void OnUnhandledException(Exception exception)
        {
            var handled = false;
            try
            {
                handled = this.Application != null && this.Application.RaiseUnhandledException();
            }
            catch (Exception e)
            {
                exception = e;
            }
            if (!handled)
            {
                Console.WriteLine("Unhandled exception: " + exception);
                this.context.Fault = exception;
                this.context.Stop();
            }
        }

        private void ThrowIfStopped()
        {
            if (this.context.Fault != null)
            {
                ExceptionDispatchInfo.Capture(this.context.Fault).Throw();
            }
            if (this.context.Stopped)
            {
                throw new InvalidOperationException("The application has ended.");
            }
        }

        private void Act(string path, Action<UIElement> action)
        {
            var element = this.Find(path);
            this.context.Post(state => action(element), null);
            this.WaitIdle();
        }

        private static void Pointer(UIElement element, double x, double y, InputKind kind, int delta)
        {
            var offset = InputManager.Offset(element);
            InputManager.Mouse(element, new Point(offset.X + x, offset.Y + y), kind, delta);
        }

        private UIElement Resolve(string path)
        {
            var current = this.Application.RootVisual;
            foreach (var segment in path.Split('/'))
            {
                var name = segment;
                var index = -1;
                var bracket = segment.IndexOf('[');
                if (bracket >= 0)
                {
                    name = segment.Substring(0, bracket);
                    index = int.Parse(segment.Substring(bracket + 1, segment.Length - bracket - 2));
                }
                var found = current == null ? null : XamlLoader.Descendants(current).OfType<FrameworkElement>().FirstOrDefault(e => e.Name == name);
                if (found == null)
                {
                    throw new ArgumentException("No element named " + name + " (path " + path + ").");
                }
                current = found;
                if (index >= 0)
                {
                    // The item containers of an items control, else the children of a panel.
                    var items = found is ItemsControl ? ((ItemsControl)found).Containers : found is Panel ? ((Panel)found).Children.ToList() : null;
                    if (items == null || index >= items.Count)
                    {
                        throw new ArgumentException(name + " has no item " + index + " (path " + path + ").");
                    }
                    current = items[index];
                }
            }
            return current;
        }

        private static void DumpElement(StringBuilder text, UIElement element, int depth, string prefix)
        {
            var framework = element as FrameworkElement;
            text.Append(' ', depth * 2).Append(prefix).Append(element.GetType().Name);
            if (framework != null && !string.IsNullOrEmpty(framework.Name))
            {
                text.Append(' ').Append(framework.Name);
            }
            if (element.Visibility == Visibility.Collapsed)
            {
                text.AppendLine(" (collapsed)");
                return;
            }
            var description = element.Describe();
            text.AppendLine(string.IsNullOrEmpty(description) ? string.Empty : " " + description);
            var items = element as ItemsControl;
            foreach (var child in element.DumpChildren())
            {
                if (items != null && child == items.ItemsHost)
                {
                    for (var i = 0; i < items.Containers.Count; i++)
                    {
                        DumpElement(text, items.Containers[i], depth + 1, "[" + i + "] ");
                    }
                }
                else
                {
                    DumpElement(text, child, depth + 1, string.Empty);
                }
            }
        }
    }

    /// <summary>
    /// The UI thread's queue. Idle: nothing queued or running and no operation outstanding
    /// (WCF's AsyncOperation and WebClient count theirs through OperationStarted/Completed).
    /// </summary>
    internal sealed class UiContext : SynchronizationContext
    {
        internal readonly object Gate = new object();
        private readonly Queue<Action> queue = new Queue<Action>();
        private readonly AppHost host;
        private int operations;
        private bool executing;
        internal bool Stopped;
        internal Exception Fault;

        internal UiContext(AppHost host)
        {
            this.host = host;
        }

        internal bool IsIdle
        {
            get { return this.queue.Count == 0 && !this.executing && this.operations == 0; }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            this.Enqueue(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            this.host.Invoke(() => d(state));
        }

        public override void OperationStarted()
        {
            lock (this.Gate)
            {
                this.operations++;
            }
        }

        public override void OperationCompleted()
        {
            lock (this.Gate)
            {
                this.operations--;
                Monitor.PulseAll(this.Gate);
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        internal void Enqueue(Action action)
        {
            lock (this.Gate)
            {
                if (!this.Stopped)
                {
                    this.queue.Enqueue(action);
                    Monitor.PulseAll(this.Gate);
                }
            }
        }

        internal void Stop()
        {
            lock (this.Gate)
            {
                this.Stopped = true;
                this.queue.Clear();
                Monitor.PulseAll(this.Gate);
            }
        }

        internal void Run()
        {
            SetSynchronizationContext(this);
            while (true)
            {
                Action action;
                lock (this.Gate)
                {
                    while (this.queue.Count == 0 && !this.Stopped)
                    {
                        Monitor.Wait(this.Gate);
                    }
                    if (this.Stopped)
                    {
                        return;
                    }
                    action = this.queue.Dequeue();
                    this.executing = true;
                }
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    this.host.OnUnhandledException(e);
                }
                finally
                {
                    lock (this.Gate)
                    {
                        this.executing = false;
                        Monitor.PulseAll(this.Gate);
                    }
                }
            }
        }
    }
}
