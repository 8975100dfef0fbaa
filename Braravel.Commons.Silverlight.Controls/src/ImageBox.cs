/*
 * Downloads an image from a URI and exposes the decoded result as the Image property, with
 * ErrorImage as a fallback. Setting ImageUri runs OnImageUriChanged, which starts an asynchronous
 * read on a new WebClient. When the read finishes, OnOpenReadCompleted decodes the stream into
 * Image and raises DownloadCompleted. If the read or the decode fails, RaiseImageFailed sets Image
 * to ErrorImage and raises ImageFailed. Read progress is passed on through
 * DownloadProgressChanged. The three events are backed by private delegates that start as empty
 * handlers, so they can be raised without null checks.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Braravel.Commons.Silverlight.Controls {
    public class ImageBox : Control {
        /// <summary>
        /// Stretch has no change callback and defaults to None; this class only stores it.
        /// </summary>
        public static readonly DependencyProperty StretchProperty =
            DependencyProperty.Register("Stretch", typeof(Stretch), typeof(ImageBox),
                new PropertyMetadata(Stretch.None));

        /// <summary>
        /// ImageUri is the only property with a change callback, and that callback is what starts a
        /// download.
        /// </summary>
        public static readonly DependencyProperty ImageUriProperty =
            DependencyProperty.Register("ImageUri", typeof(Uri), typeof(ImageBox),
                new PropertyMetadata(OnImageUriPropertyChanged));

        public static readonly DependencyProperty ImageProperty =
            DependencyProperty.Register("Image", typeof(BitmapImage), typeof(ImageBox), null);

        /// <summary>
        /// Copied into Image on every failure; if ErrorImage is unset, Image ends up null after a
        /// failure.
        /// </summary>
        public static readonly DependencyProperty ErrorImageProperty =
            DependencyProperty.Register("ErrorImage", typeof(BitmapImage), typeof(ImageBox), null);

        /// <summary>
        /// Each backing delegate starts with an empty handler, so raising it never needs a null
        /// check even with no subscribers.
        /// </summary>
        event DownloadProgressChangedEventHandler downloadProgressChanged = delegate { };
        event EventHandler downloadCompleted = delegate { };
        event EventHandler<ImageFailedEventArgs> imageFailed = delegate { };

        public ImageBox() {
            DefaultStyleKey = typeof(ImageBox);
        }

        /// <summary>
        /// The static callback only casts and forwards, so subclasses react to URI changes by
        /// overriding the virtual instance method.
        /// </summary>
        private static void OnImageUriPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var imageBox = (ImageBox)d;

            imageBox.OnImageUriChanged((Uri)e.OldValue, (Uri)e.NewValue);
        }

        /// <summary>
        /// A null ImageUri clears Image. Downloads only when the HTML bridge is enabled. Otherwise
        /// setting ImageUri leaves Image unchanged. An earlier download is not cancelled, so a
        /// slower reply for an old URI can still overwrite Image.
        /// </summary>
        protected virtual void OnImageUriChanged(Uri oldValue, Uri newValue) {
            if (newValue == null) {
                Image = null;
            }
            else if (HtmlPage.IsEnabled) {
                // Each change creates a fresh client wired to this control's handlers; the result
                // arrives later in OnOpenReadCompleted.
                CreateWebClient().OpenReadAsync(newValue);
            }
        }

        public BitmapImage Image {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return (BitmapImage)GetValue(ImageProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(ImageProperty, value); }
        }

        public BitmapImage ErrorImage {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return (BitmapImage)GetValue(ErrorImageProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(ErrorImageProperty, value); }
        }

        public Uri ImageUri {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            get { return (Uri)GetValue(ImageUriProperty); }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            set { SetValue(ImageUriProperty, value); }
        }

        public Stretch Stretch {
            get { return (Stretch)GetValue(StretchProperty); }
            set { SetValue(StretchProperty, value); }
        }

        public event DownloadProgressChangedEventHandler DownloadProgressChanged {
            // Synchronized accessors lock on the instance, so concurrent adds and removes cannot
            // overwrite each other's combined delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { downloadProgressChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { downloadProgressChanged -= value; }
        }

        public event EventHandler DownloadCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { downloadCompleted += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { downloadCompleted -= value; }
        }

        public event EventHandler<ImageFailedEventArgs> ImageFailed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { imageFailed += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { imageFailed -= value; }
        }


        /// <summary>
        /// DownloadCompleted is raised only when both the transfer and the decode succeed; the two
        /// failure paths both end in RaiseImageFailed.
        /// </summary>
        protected virtual void OnOpenReadCompleted(object sender, OpenReadCompletedEventArgs args) {
            if (args.Error == null) {
                var image = new BitmapImage();
                try {
                    // A stream that cannot be decoded as an image throws here and is reported
                    // through ImageFailed with that exception.
                    image.SetSource(args.Result);
                }
                catch (Exception e) {
                    // Image is set to null here and then to ErrorImage inside RaiseImageFailed, so
                    // anything watching Image sees two changes.
                    Image = null;
                    RaiseImageFailed(e);
                    return;
                }
                Image = image;
                downloadCompleted(this, EventArgs.Empty);
            }
            else {
                Image = null;
                RaiseImageFailed(args.Error);
            }
        }

        protected virtual void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs args) {
            // The event is raised with this control as sender, not the WebClient, so subscribers
            // never see the client.
            downloadProgressChanged(this, args);
        }

        protected virtual void RaiseImageFailed(Exception error) {
            // Virtual, so a subclass can choose a different fallback; the event still carries the
            // original exception.
            Image = ErrorImage;
            imageFailed(this, new ImageFailedEventArgs(error));
        }

        /// <summary>
        /// An override must attach both handlers to the client it returns; otherwise completion and
        /// progress never reach this control and Image stays as it was.
        /// </summary>
        protected virtual WebClient CreateWebClient() {
            var webClient = new WebClient();
            webClient.OpenReadCompleted += new OpenReadCompletedEventHandler(OnOpenReadCompleted);
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);

            return webClient;
        }


        /// <summary>
        /// Error holds either the transport error or the exception thrown while decoding the image.
        /// </summary>
        public class ImageFailedEventArgs : EventArgs {
            public Exception Error { get; private set; }

            public ImageFailedEventArgs(Exception error) {
                Error = error;
            }
        }
    }
}
