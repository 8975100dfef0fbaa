// Stand-in for the Silverlight runtime: System.Net.WebClient as Silverlight had it (relative
// addresses resolve against Application.Current.Host.Source, completions on the UI thread),
// doing real HTTP. Projects referencing the stand-in drop the framework's WebClient.
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace System.Net
{
    public delegate void DownloadStringCompletedEventHandler(object sender, DownloadStringCompletedEventArgs e);

    public delegate void OpenReadCompletedEventHandler(object sender, OpenReadCompletedEventArgs e);

    public delegate void DownloadProgressChangedEventHandler(object sender, DownloadProgressChangedEventArgs e);

    public class DownloadStringCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly string result;

        internal DownloadStringCompletedEventArgs(string result, Exception error)
            : base(error, false, null)
        {
            this.result = result;
        }

        /// <summary>
        /// Throws (TargetInvocationException around the error) when the download failed.
        /// </summary>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return this.result;
            }
        }
    }

    public class OpenReadCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly Stream result;

        internal OpenReadCompletedEventArgs(Stream result, Exception error)
            : base(error, false, null)
        {
            this.result = result;
        }

        public Stream Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return this.result;
            }
        }
    }

    /// <summary>
    /// Raised once, when the whole body has arrived (100 percent).
    /// </summary>
    public class DownloadProgressChangedEventArgs : ProgressChangedEventArgs
    {
        /// <summary>
        /// Silverlight's DownloadProgressChangedEventArgs also reports BytesReceived and
        /// TotalBytesToReceive, which this stub leaves out.
        /// </summary>
        internal DownloadProgressChangedEventArgs()
            : base(100, null)
        {
        }
    }

    public class WebClient
    {
        private static readonly HttpClient Http = new HttpClient();

        public event DownloadStringCompletedEventHandler DownloadStringCompleted;

        public event OpenReadCompletedEventHandler OpenReadCompleted;

        public event DownloadProgressChangedEventHandler DownloadProgressChanged;

        /// <summary>
        /// This setting is ignored: the whole body is always read into memory before
        /// OpenReadCompleted. Silverlight, with this set to false, hands over the stream before the
        /// download finishes.
        /// </summary>
        public bool AllowReadStreamBuffering { get; set; }

        public void DownloadStringAsync(Uri address)
        {
            // The text is always decoded as UTF-8. Silverlight's WebClient has an Encoding
            // property for this, which the stub lacks.
            this.Start(address, bytes => System.Text.Encoding.UTF8.GetString(bytes), (text, error) =>
            {
                var handler = this.DownloadStringCompleted;
                if (handler != null)
                {
                    handler(this, new DownloadStringCompletedEventArgs(text, error));
                }
            });
        }

        public void OpenReadAsync(Uri address)
        {
            this.Start(address, bytes => (Stream)new MemoryStream(bytes), (stream, error) =>
            {
                var handler = this.OpenReadCompleted;
                if (handler != null)
                {
                    handler(this, new OpenReadCompletedEventArgs(stream, error));
                }
            });
        }

        /// <summary>
        /// Downloads on a worker thread and posts progress and completion to the context of the
        /// caller, which counts the request as outstanding until then.
        /// </summary>
        private void Start<T>(Uri address, Func<byte[], T> read, Action<T, Exception> complete)
        {
            // Here a second request starts even while another is still pending, whereas
            // Silverlight's WebClient throws NotSupportedException.
            var context = SynchronizationContext.Current ?? new SynchronizationContext();
            if (!address.IsAbsoluteUri)
            {
                address = new Uri(Application.Current.Host.Source, address);
            }
            context.OperationStarted();
            Task.Run(async () =>
            {
                byte[] data = null;
                Exception error = null;
                try
                {
                    using (var response = await Http.GetAsync(address))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new WebException("The remote server returned an error: " + response.StatusCode + ".");
                        }
                        data = await response.Content.ReadAsByteArrayAsync();
                    }
                }
                catch (Exception e)
                {
                    error = e as WebException ?? new WebException(e.Message, e);
                }
                context.Post(state =>
                {
                    if (data != null && this.DownloadProgressChanged != null)
                    {
                        this.DownloadProgressChanged(this, new DownloadProgressChangedEventArgs());
                    }
                    complete(data == null ? default(T) : read(data), error);
                }, null);
                context.OperationCompleted();
            });
        }
    }
}
