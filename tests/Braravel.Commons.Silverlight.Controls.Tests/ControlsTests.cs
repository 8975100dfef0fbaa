/*
 * Shows each reusable control in a hosted app of a given size, drives it the way a user would
 * through the host's typing, key, click, focus and mouse helpers, and reads its state back inside
 * host.Invoke or from the host's dump. The image box test serves files from a local HTTP listener,
 * and the slider tests record adjusting and adjusted events through Record. The last test sets
 * values before templates apply, to check they still reach the template parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Braravel.Commons.Silverlight.Controls.Examples;
using Braravel.Commons.Silverlight.Controls.Slider;
using Silverlight.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Braravel.Commons.Silverlight.Controls.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// A small PNG served as blank.png; the first image box case expects it shown at 1x1 px.
        /// </summary>
        private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");

        [Fact]
        public void GroupBoxShowsItsHeaderAndContent()
        {
            using (var host = AppHost.Show(typeof(GroupBoxExample), 400, 300))
            {
                var dump = host.Dump();
                Assert.Contains("ContentPresenter \"Header\"", dump);
                Assert.Contains("TextBlock \"Content\"", dump);
            }
        }

        [Fact]
        public void UIBlockerCoversItsContentWithAFullSizeOverlayThatTakesTheMouse()
        {
            using (var host = AppHost.Show(typeof(UIBlockerExample), 400, 300))
            {
                host.Invoke(() =>
                {
                    // The blocker's first visual child is a panel whose first layer holds the
                    // content and whose last layer is the overlay.
                    var layers = ((Panel)VisualTreeHelper.GetChild(host.Find("blocker"), 0)).Children;
                    var overlay = (Border)layers.Last();
                    Assert.Same(host.Find("button"), VisualTreeHelper.GetChild(layers[0], 0));
                    Assert.NotNull(overlay.Background);
                    // The overlay must have a background so it takes the mouse, and must fill the
                    // whole 400x300 host.
                    Assert.Equal(new Size(400, 300), new Size(overlay.ActualWidth, overlay.ActualHeight));
                });
            }
        }

        [Theory]
        [InlineData("blank.png", "Image 1x1 px", "DownloadCompleted")]
        [InlineData("page.txt", "Image error.png", "ImageFailed")]
        [InlineData("missing.png", "Image error.png", "ImageFailed")]
        public void ImageBoxShowsTheDownloadedPictureOrElseItsErrorImage(string file, string shown, string raised)
        {
            // Binding a listener to port 0 lets the system pick a free port, which is read and
            // then released for the HTTP listener to use.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (var server = new HttpListener())
            using (var host = AppHost.Show(typeof(ImageBox), 200, 200))
            {
                server.Prefixes.Add(address);
                server.Start();
                // Answers a single request: the PNG for blank.png, plain text for page.txt, and an
                // empty 404 for anything else.
                Task.Run(async () =>
                {
                    var context = await server.GetContextAsync();
                    var path = context.Request.Url.AbsolutePath;
                    var body = path == "/blank.png" ? Png : path == "/page.txt" ? Encoding.ASCII.GetBytes("no picture") : null;
                    context.Response.StatusCode = body == null ? 404 : 200;
                    // For a 404, an empty array is written with length 0.
                    context.Response.OutputStream.Write(body ?? new byte[0], 0, body == null ? 0 : body.Length);
                    context.Response.Close();
                });
                var events = new List<string>();
                var box = (ImageBox)host.Application.RootVisual;
                host.Invoke(() =>
                {
                    // The error image and both handlers are set before ImageUri, since setting the
                    // URI is what starts the download.
                    box.ErrorImage = new BitmapImage(new Uri("error.png", UriKind.Relative));
                    box.DownloadCompleted += (s, e) => events.Add("DownloadCompleted");
                    box.ImageFailed += (s, e) => events.Add("ImageFailed");
                    box.ImageUri = new Uri(address + file);
                });
                // Waits until the app is idle so the download and its event have finished before
                // the checks.
                host.WaitIdle();
                // Exactly one event is raised, and text that is not a picture fails the same way
                // as a 404.
                Assert.Equal(new[] { raised }, events);
                Assert.Contains(shown, host.Dump());
                // Clearing the URI also clears the shown image.
                host.Invoke(() => box.ImageUri = null);
                Assert.Null(host.Invoke(() => box.Image));
            }
        }

        [Fact]
        public void PasswordBoxExKeepsPasswordAndTheInnerBoxInStep()
        {
            using (var host = AppHost.Show(typeof(PasswordBoxEx), 200, 30))
            {
                var box = (PasswordBoxEx)host.Application.RootVisual;
                // Typing into the inner password box updates Password, and setting Password
                // updates the inner box.
                host.Type("PART_PasswordBox", "secret");
                Assert.Equal("secret", host.Invoke(() => box.Password));
                host.Invoke(() => box.Password = "other");
                Assert.Equal("other", host.Invoke(() => ((PasswordBox)host.Find("PART_PasswordBox")).Password));
            }
        }

        [Fact]
        public void SearchBoxSearchesOnEnterAndOnAClickWithTextAndEscapeClearsTheText()
        {
            using (var host = AppHost.Show(typeof(SearchBox), 300, 30))
            {
                var searches = new List<string>();
                host.Invoke(() => ((SearchBox)host.Application.RootVisual).Searching += (s, e) => searches.Add(e.Value));
                // Enter searches for the text, and so does a click while text is there; Escape
                // empties the box, so the final click raises no search, leaving two.
                host.Type("PART_TextBox", "Rhodes");
                host.Key("PART_TextBox", Key.Enter);
                host.Click("SearchButton");
                host.Key("PART_TextBox", Key.Escape);
                host.Click("SearchButton");
                Assert.Equal(new[] { "Rhodes", "Rhodes" }, searches);
                Assert.Equal(string.Empty, host.Invoke(() => ((TextBox)host.Find("PART_TextBox")).Text));
            }
        }

        [Fact]
        public void DiscreteSliderSnapsValueToSmallChangeStepsAndNotifiesOncePerStep()
        {
            using (var host = AppHost.Show(typeof(DiscreteSlider), 400, 30))
            {
                var slider = (DiscreteSlider)host.Application.RootVisual;
                var changes = new List<(double, double)>();
                host.Invoke(() =>
                {
                    // Values snap to the nearest multiple of 0.25: 0.37 and 0.3 both snap to 0.25,
                    // raising one change, and 0.6 snaps to 0.5, raising a second.
                    slider.SmallChange = 0.25;
                    slider.ValueChanged += (s, e) => changes.Add((e.OldValue, e.NewValue));
                    slider.Value = 0.37;
                    slider.Value = 0.3;
                    slider.Value = 0.6;
                });
                Assert.Equal(new[] { (0.0, 0.25), (0.25, 0.5) }, changes);
                Assert.Equal(0.5, host.Invoke(() => slider.Value));
                // 0.55 also snaps to 0.5, which is no change, so no event is raised.
                host.Invoke(() => slider.Value = 0.55);
                Assert.Equal(0.5, host.Invoke(() => slider.Value));
            }
        }

        [Fact]
        public void DefaultAdjustingSliderIsAdjustingWhileItsThumbIsDraggedAndAdjustedAfter()
        {
            using (var host = AppHost.Show(typeof(DefaultAdjustingSlider), 400, 30))
            {
                var events = Record(host, (AdjustingSliderBase)host.Application.RootVisual);
                // Dragging the thumb 40 pixels reports one adjusting value while dragging and the
                // same value as adjusted on release.
                host.Press("HorizontalThumb", 0, 0);
                host.Move("HorizontalThumb", 40, 0);
                host.Release("HorizontalThumb", 40, 0);
                Assert.Equal(new[] { "adjusting 1", "adjusted 1" }, events);
            }
        }

        [Fact]
        public void CustomThumbsAdjustingSliderIsAdjustingWhileItsThumbIsHeldAndAdjustedAfter()
        {
            using (var host = AppHost.Show(typeof(Grid), 400, 30))
            {
                // The slider is loaded from a XAML resource into the Grid root; WaitIdle lets its
                // template apply so its thumb can be found.
                host.Invoke(() => Application.LoadComponent(host.Application.RootVisual, new Uri("/Braravel.Commons.Silverlight.Controls.Tests;component/CustomThumbsSlider.xaml", UriKind.Relative)));
                host.WaitIdle();
                var slider = (CustomThumbsAdjustingSlider)host.Find("slider");
                var events = Record(host, slider);
                // Setting the value while a thumb is held counts as adjusting, and releasing on
                // the thumb or on the slider itself ends it with adjusted; a value set with
                // nothing held is reported only as adjusted.
                host.Press("HorizontalThumb", 0, 0);
                host.Invoke(() => slider.Value = 3);
                host.Release("HorizontalThumb", 0, 0);
                host.Press("HorizontalThumb", 0, 0);
                host.Invoke(() => slider.Value = 4);
                host.Release("slider", 0, 0);
                host.Invoke(() => slider.Value = 5);
                Assert.Equal(new[] { "adjusting 3", "adjusted 3", "adjusting 4", "adjusted 4", "adjusted 5" }, events);
            }
        }

        [Fact]
        public void WatermarkedTextBoxShowsDefaultTextWhileEmptyAndUnfocusedAndReportsOnlyOtherText()
        {
            using (var host = AppHost.Show(typeof(StackPanel), 300, 60))
            {
                var changes = new List<string>();
                host.Invoke(() =>
                {
                    // The default text is shown while the box is empty and unfocused.
                    var box = new WatermarkedTextBox { Name = "box", DefaultText = "Search" };
                    box.WatermarkedTextChanged += (s, e) => changes.Add(box.Text);
                    ((Panel)host.Application.RootVisual).Children.Add(box);
                    ((Panel)host.Application.RootVisual).Children.Add(new TextBox { Name = "other" });
                });
                host.WaitIdle();
                Func<string> text = () => host.Invoke(() => ((TextBox)host.Find("box")).Text);
                Assert.Equal("Search", text());
                host.Focus("box");
                Assert.Equal(string.Empty, text());
                host.Type("box", "Rhodes");
                host.Focus("other");
                Assert.Equal("Rhodes", text());
                host.Type("box", string.Empty);
                host.Focus("other");
                Assert.Equal("Search", text());
                // Focusing reports the empty text, typing reports Rhodes and clearing reports
                // empty again; the default text coming back is never reported.
                Assert.Equal(new[] { string.Empty, "Rhodes", string.Empty }, changes);
            }
        }

        [Fact]
        public void WrapTextBlockSplitsTextAtSeparatorIntoTheItemsOfItsItemsControlOnAPanelFollowingOrientation()
        {
            using (var host = AppHost.Show(typeof(WrapTextBlock), 300, 60))
            {
                var block = (WrapTextBlock)host.Application.RootVisual;
                // Items are read from the inner items control's ItemsSource, and its panel is that
                // control's first visual child.
                Func<string[]> items = () => host.Invoke(() => ((ItemsControl)host.Find("PART_ItemsControl")).ItemsSource.Cast<string>().ToArray());
                Func<Orientation> panel = () => host.Invoke(() => ((WrapPanel)VisualTreeHelper.GetChild(host.Find("PART_ItemsControl"), 0)).Orientation);
                host.Invoke(() => block.Text = "Rhodes, Kos");
                // The default separator is the space, so the comma stays with Rhodes; with ',' as
                // the separator, the split keeps the leading space of Kos.
                Assert.Equal(new[] { "Rhodes,", "Kos" }, items());
                host.Invoke(() => block.Separator = ',');
                Assert.Equal(new[] { "Rhodes", " Kos" }, items());
                Assert.Equal(Orientation.Horizontal, panel());
                host.Invoke(() => block.Orientation = Orientation.Vertical);
                Assert.Equal(Orientation.Vertical, panel());
                // Null text leaves the items control with no ItemsSource.
                host.Invoke(() => block.Text = null);
                Assert.Null(host.Invoke(() => ((ItemsControl)host.Find("PART_ItemsControl")).ItemsSource));
            }
        }

        [Fact]
        public void PasswordWrapAndWatermarkedBoxesShowTextSetBeforeTheirTemplateIsApplied()
        {
            using (var host = AppHost.Show(typeof(StackPanel), 300, 90))
            {
                host.Invoke(() =>
                {
                    var children = ((Panel)host.Application.RootVisual).Children;
                    // Values are set before the controls join the tree; WaitIdle lets their
                    // templates apply, after which each value must appear in its template part.
                    children.Add(new PasswordBoxEx { Password = "secret" });
                    children.Add(new WrapTextBlock { Text = "Rhodes Kos" });
                    children.Add(new WatermarkedTextBox { Name = "box", Text = "Rhodes" });
                });
                host.WaitIdle();
                Assert.Equal("secret", host.Invoke(() => ((PasswordBox)host.Find("PART_PasswordBox")).Password));
                Assert.Equal(new[] { "Rhodes", "Kos" }, host.Invoke(() => ((ItemsControl)host.Find("PART_ItemsControl")).ItemsSource.Cast<string>().ToArray()));
                Assert.Equal("Rhodes", host.Invoke(() => ((TextBox)host.Find("box")).Text));
            }
        }

        /// <summary>
        /// Attaches the handlers inside host.Invoke and returns a list that fills as events fire,
        /// each entry naming the event and its new value.
        /// </summary>
        private static List<string> Record(AppHost host, AdjustingSliderBase slider)
        {
            var events = new List<string>();
            host.Invoke(() =>
            {
                slider.ValueAdjusting += (s, e) => events.Add("adjusting " + e.NewValue);
                slider.ValueAdjusted += (s, e) => events.Add("adjusted " + e.NewValue);
            });
            return events;
        }
    }
}
