using QvX.Geo;
using Xunit;

namespace DrasaZaX.Tests
{
    /// <summary>
    /// The coordinate text that the search and calibration read.
    /// </summary>
    public class CoordinateTests
    {
        static Coordinate Parse(string text)
        {
            Coordinate c = null;
            // Gives null when the text is no position.
            return Coordinatesystems.TryParse(text, ref c) ? c : null;
        }

        [Fact]
        public void DegreesMinutesSecondsAndHemispheresGiveTheSamePosition()
        {
            // 07.404' is 7.404 / 60 = 0.1234°, and 32.592' is 0.5432°. Leading zeros in the
            // degrees are accepted.
            var dm = Parse("N 47° 07.404' E 008° 32.592'");
            Assert.Equal(47.1234, dm.Latitude, 9);
            Assert.Equal(8.5432, dm.Longitude, 9);

            // 52'30" is 52.5', or 0.875°. S makes the latitude negative.
            var dms = Parse("33°52'30\"S 151°12'E");
            Assert.Equal(-33.875, dms.Latitude, 9);
            Assert.Equal(151.2, dms.Longitude, 9);

            var lonFirst = Parse("E 8.5 N 47.5");
            Assert.Equal((47.5, 8.5), (lonFirst.Latitude, lonFirst.Longitude));

            var back = Parse(Units.ToStringCoo(dms));
            // The round trip through the display text holds to five decimals only.
            Assert.Equal(dms.Latitude, back.Latitude, 5);
            Assert.Equal(dms.Longitude, back.Longitude, 5);
        }

        [Fact]
        public void TextThatIsNoPositionLeavesTheCoordinate()
        {
            var kept = new Coordinate(1, 2);
            var c = kept;
            // One number alone, a latitude of 95, and two latitudes all fail. On failure the
            // reference is left as it was.
            Assert.False(Coordinatesystems.TryParse("Zürich", ref c));
            Assert.False(Coordinatesystems.TryParse("47.5", ref c));
            Assert.False(Coordinatesystems.TryParse("95 8", ref c));
            Assert.False(Coordinatesystems.TryParse("N 47 N 8", ref c));
            Assert.Same(kept, c);
        }
    }
}
