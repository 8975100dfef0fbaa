/*
 * Checks, inside an 800x600 hosted canvas, that a left-button drag moves a
 * DraggableUserControlBase by the press-to-move offset, and only when it is built draggable.
 */
using System.Windows.Controls;
using Braravel.Commons.Silverlight;
using Silverlight.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Braravel.Commons.Silverlight.Tests
{
    public class DraggableUserControlBaseTests
    {
        /// <summary>
        /// The window starts at (100,50). Pressing at (10,10) and moving to (60,40) is an offset of
        /// (50,30), so a draggable window ends at (150,80) and a fixed one stays at (100,50).
        /// </summary>
        [Theory]
        [InlineData(true, 150, 80)]
        [InlineData(false, 100, 50)]
        public void LeftButtonDragMovesTheWindowOnlyWhileDraggable(bool isDraggable, double left, double top)
        {
            using (var host = AppHost.Show(typeof(Canvas), 800, 600))
            {
                host.Invoke(() =>
                {
                    var window = new DraggableUserControlBase(isDraggable) { Name = "window", Width = 200, Height = 100 };
                    Canvas.SetLeft(window, 100);
                    Canvas.SetTop(window, 50);
                    ((Canvas)host.Application.RootVisual).Children.Add(window);
                });

                host.Press("window", 10, 10);
                host.Move("window", 60, 40);
                // The release point is not the move point, yet the expected position comes from
                // the move alone, so releasing does not shift the window again.
                host.Release("window", 10, 10);

                var position = host.Invoke(() => new[] { Canvas.GetLeft(host.Find("window")), Canvas.GetTop(host.Find("window")) });
                Assert.Equal(new[] { left, top }, position);
            }
        }
    }
}
