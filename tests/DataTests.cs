/*
 * Checks with xUnit that sorting Data puts the largest TimeStamp first, that CompareTo gives 0 for
 * null or a non-Data argument, and that Equals needs item, value, quality and timestamp to all
 * match.
 */
using System.Collections.Generic;
using System.Linq;
using Moq;
using Xunit;

namespace Milavik.Collecteur.Tests
{
    public class DataTests
    {
        [Fact]
        public void SortPutsNewestFirstAndIgnoresOtherObjects()
        {
            var list = new List<Data> { new Data(null, "a", 0, 100), new Data(null, "c", 0, 300), new Data(null, "b", 0, 200) };
            list.Sort();
            Assert.Equal(new long[] { 300, 200, 100 }, list.Select(d => d.TimeStamp));
            // CompareTo yields 0 here instead of throwing, so null or foreign objects rank as
            // equal to any Data.
            Assert.Equal(0, list[0].CompareTo(null));
            Assert.Equal(0, list[0].CompareTo("x"));
        }

        [Fact]
        public void EqualsComparesItemValueQualityAndTimeStamp()
        {
            var item = new Mock<IItemSource>().Object;
            var data = new Data(item, "v", 1, 100);
            Assert.True(data.Equals(new Data(item, "v", 1, 100)));
            // Two separate mocks are distinct item objects, so the data differ even with the same
            // value, quality and timestamp.
            Assert.False(data.Equals(new Data(new Mock<IItemSource>().Object, "v", 1, 100)));
            Assert.False(data.Equals(new Data(item, "w", 1, 100)));
            Assert.False(data.Equals(new Data(item, "v", 2, 100)));
            Assert.False(data.Equals(new Data(item, "v", 1, 200)));
        }
    }
}
