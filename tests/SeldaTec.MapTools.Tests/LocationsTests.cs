/*
 * Drives the coordinate-locate panel opened from the 按照坐标定位 menu entry. Typed X and Y values
 * either recentre the main map and close the panel, or, when one of them is not a number, leave
 * both the map and the panel as they were.
 */
using System.Windows.Forms;
using Xunit;

namespace SeldaTec.MapTools.Tests
{
    public class LocationsTests
    {
        [Fact]
        public void DWzuobiao_centres_the_map_on_the_typed_point_and_closes()
        {
            using (var main = MapHost.Start())
            {
                Form host = MapHost.Open(main, "按照坐标定位");
                // The fractional X checks that the text is parsed as a double rather than an
                // integer, so the centre must match to the half metre.
                MapHost.Find<TextBox>(host, "tbX").Text = "500123.5";
                MapHost.Find<TextBox>(host, "tbY").Text = "3500210";
                MapHost.Find<Button>(host, "btnOK").PerformClick();

                Assert.Equal(500123.5, main.MapControl.Map.Center.X);
                Assert.Equal(3500210, main.MapControl.Map.Center.Y);
                Assert.True(host.IsDisposed);
            }
        }

        [Fact]
        public void DWzuobiao_keeps_the_map_and_stays_open_for_a_non_numeric_entry()
        {
            using (var main = MapHost.Start())
            {
                // The centre is captured before the panel opens, so any move caused by opening it
                // or by pressing OK would show in the comparison.
                var centre = main.MapControl.Map.Center;
                Form host = MapHost.Open(main, "按照坐标定位");
                MapHost.Find<TextBox>(host, "tbX").Text = "5001a";
                MapHost.Find<TextBox>(host, "tbY").Text = "3500210";
                MapHost.Find<Button>(host, "btnOK").PerformClick();

                Assert.Equal(centre, main.MapControl.Map.Center);
                Assert.False(host.IsDisposed);
            }
        }
    }
}
