/*
 * Checks TocAdapter without a host: GetCheckedItems keeps list order, and ImageBrush exists but
 * has no image source without image data.
 */
using System.Collections.Generic;
using Xunit;

namespace Braravel.Controls.Silverlight.Tests
{
    public class TocAdapterTests
    {
        [Fact]
        public void GetCheckedItemsKeepsTheCheckedAdaptersInOrder()
        {
            var adapters = new List<TocAdapter> { new TocAdapter("A", "a", null), new TocAdapter("B", "b", null), new TocAdapter("C", "c", null) };
            adapters[2].IsChecked = true;
            // C is checked before A, yet the result is A then C, so the order comes from the list,
            // not from when items were checked.
            adapters[0].IsChecked = true;

            Assert.Equal(new[] { adapters[0], adapters[2] }, TocAdapter.GetCheckedItems(adapters));
        }

        [Fact]
        public void ImageBrushIsEmptyWithoutImageData()
        {
            // An empty array and null both leave ImageSource null, while the brush itself is not
            // null.
            Assert.Null(new TocAdapter("A", "a", new byte[0]).ImageBrush.ImageSource);
            Assert.Null(new TocAdapter("A", "a", null).ImageBrush.ImageSource);
        }
    }
}
