/*
 * Tests ads_name through its indexer and members: setting either of its two halves makes isNull
 * false, copyFrom takes both halves, and Clear on the copy resets it to null.
 */
using DNA;
using Xunit;

namespace ArxTests
{
    public class AdsNameTests
    {
        [Fact]
        public void CopiesClearsTestsAndIndexesBothHalves()
        {
            ads_name source = new ads_name();
            Assert.True(source.isNull);
            source[0] = 7;
            Assert.False(source.isNull);
            source[1] = -3;

            ads_name copy = new ads_name();
            copy.copyFrom(source);
            Assert.Equal(7, copy[0]);
            Assert.Equal(-3, copy[1]);

            copy.Clear();
            Assert.True(copy.isNull);
            // Clearing the copy leaves the source's value in place.
            Assert.Equal(7, source[0]);
        }

        [Fact]
        public void NameWithOnlyTheSecondHalfSetIsNotNull()
        {
            ads_name name = new ads_name();
            name[1] = 1;
            Assert.False(name.isNull);
        }
    }
}
