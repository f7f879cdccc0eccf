/*
 * Pins down SensorDataAnalyzer.Analysis from outside with a table of X, Y and Z reading strings
 * and the orientation code each must yield, plus the exceptions expected for readings under three
 * characters and for a null Z.
 */
using System;
using Xunit;

namespace Millennium
{
    public class SensorDataAnalyzerTests
    {
        /// <summary>
        /// Every row after the first two keeps Z at FC0, so those rows exercise only the X and Y
        /// branches.
        /// </summary>
        [Theory]
        [InlineData("FF7", "FF9", "00E", 6)]    // flat: Z is checked before X and Y
        [InlineData("FF7", "FF9", "01A", 6)]    // face down
        [InlineData("FF7", "FF9", "FC0", 0)]    // the first range wins over the later one that gives 3
        [InlineData("FF3", "FFA", "FC0", 3)]
        [InlineData("FF3", "FF5", "FC0", 5)]    // an "FF" X never reaches the Y-only branches
        [InlineData("FFE", "FEF", "FC0", 0)]
        [InlineData("FF9", "005", "FC0", 2)]
        [InlineData("FF2", "002", "FC0", 3)]
        [InlineData("FEE", "FFE", "FC0", 3)]
        [InlineData("FE5", "003", "FC0", 3)]
        [InlineData("003", "FF9", "FC0", 1)]
        [InlineData("002", "FF3", "FC0", 0)]
        [InlineData("002", "FED", "FC0", 0)]
        [InlineData("003", "006", "FC0", 2)]
        [InlineData("009", "002", "FC0", 1)]
        [InlineData("00F", "00F", "FC0", 5)]
        public void AnalysisTellsHowTheDeviceIsHeld(String xs, String ys, String zs, int expected)
        {
            Assert.Equal(expected, SensorDataAnalyzer.Analysis(xs, ys, zs));
        }

        /// <summary>
        /// Each row shortens just one reading and leaves the others valid, so the throw is tied to
        /// that reading.
        /// </summary>
        [Theory]
        [InlineData("FF", "FF9", "FC0")]
        [InlineData("FF7", "FF9", "00")]
        public void AnalysisThrowsOnAReadingShorterThanThreeCharacters(String xs, String ys, String zs)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => SensorDataAnalyzer.Analysis(xs, ys, zs));
        }

        [Fact]
        public void AnalysisThrowsOnANullZ()
        {
            // A null Z is expected to fail on dereference rather than through an argument check.
            Assert.Throws<NullReferenceException>(() => SensorDataAnalyzer.Analysis("FF7", "FF9", null));
        }
    }
}
