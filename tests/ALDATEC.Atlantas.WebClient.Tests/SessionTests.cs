/*
 * Calls the map service through generated SOAP clients against a test site to check that maps are
 * kept per session. Each client gets its own binding: a session-aware binding with a new GUID
 * gives it a session of its own, while a plain one sends none. Call turns the event-based async
 * methods into a blocking wait so the steps run in order.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading.Tasks;
using ALDATEC.Atlantas.Tests;
using ALDATEC.Atlantas.WebClient.MapManagerWebService;
using Xunit;

namespace ALDATEC.Atlantas.WebClient.Tests
{
    /// <summary>
    /// The map service keeps a map per SessionID header, which SessionAwareHttpBinding puts on
    /// every call of a client.
    /// </summary>
    public class SessionTests
    {
        private static MapManagerServiceSoapClient Client(AtlasSite site, BasicHttpBinding binding)
        {
            // Raised to the largest Int32 value so map image responses are not refused for their
            // size.
            binding.MaxReceivedMessageSize = 2147483647L;
            return new MapManagerServiceSoapClient(binding, new EndpointAddress(site.EndpointURL));
        }

        private static T Call<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs
        {
            var done = new TaskCompletionSource<T>();
            // The handler is attached before the call starts so a completion raised early is still
            // caught; TrySetResult ignores any later completion.
            subscribe((sender, e) => done.TrySetResult(e));
            start();
            // Fails after 30 seconds instead of hanging when no completion arrives.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)));
            return done.Task.Result;
        }

        private static void Connect(MapManagerServiceSoapClient client)
        {
            Assert.Null(Call<AsyncCompletedEventArgs>(h => client.ConnectCompleted += h, () => client.ConnectAsync(1, false, true)).Error);
        }

        private static Extent Shift(MapManagerServiceSoapClient client, int shiftX)
        {
            Assert.NotEmpty(Call<GetMapImageShiftCompletedEventArgs>(h => client.GetMapImageShiftCompleted += h, () => client.GetMapImageShiftAsync(shiftX, 0, 700, 500)).Result);
            return Call<GetMapExtentContextCompletedEventArgs>(h => client.GetMapExtentContextCompleted += h, () => client.GetMapExtentContextAsync()).Result.CurrentExtent;
        }

        [Fact]
        public void EachClientKeepsItsOwnMapAcrossCalls()
        {
            using (var site = new AtlasSite())
            {
                var first = Client(site, new SessionAwareHttpBinding(Guid.NewGuid()));
                var second = Client(site, new SessionAwareHttpBinding(Guid.NewGuid()));
                Connect(first);
                Connect(second);

                Call<GetMapImageScaleCompletedEventArgs>(h => first.GetMapImageScaleCompleted += h, () => first.GetMapImageScaleAsync(375000, 700, 500));
                Extent scaledAndShifted = Shift(first, 70);
                Extent unscaled = Shift(second, 0);

                double width = scaledAndShifted.XMax - scaledAndShifted.XMin;
                // The first client's 375,000 scale halves its width against the second client's
                // map, which kept its own scale.
                Assert.Equal((unscaled.XMax - unscaled.XMin) / 2, width, 9);
                // Halving keeps the centre, so XMin moves in by a quarter of the full width; the
                // 70-pixel shift in a 700-pixel image then moves it back by a tenth of the new
                // width. With a full extent of 0 to 1000, 250 minus 50 gives 200.
                Assert.Equal(unscaled.XMin + (unscaled.XMax - unscaled.XMin) / 4 - 70 * width / 700, scaledAndShifted.XMin, 9);
            }
        }

        [Fact]
        public void ACallWithoutTheSessionHeaderIsRefused()
        {
            using (var site = new AtlasSite())
            {
                // A plain binding adds no SessionID header, and the service answers the connect
                // with a fault.
                var client = Client(site, new BasicHttpBinding());

                var connected = Call<AsyncCompletedEventArgs>(h => client.ConnectCompleted += h, () => client.ConnectAsync(1, false, true));

                Assert.IsType<FaultException>(connected.Error);
            }
        }
    }
}
