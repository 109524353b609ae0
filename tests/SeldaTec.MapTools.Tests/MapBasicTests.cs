/*
 * Checks what opening the main window loads and how a region drawn on the map is kept. The first
 * test reads the shared static state in ComsStatic after startup. The second feeds two tracked
 * regions straight to the tracked handler and then inspects the map's tracking layer.
 */
using System.Linq;
using SeldaTec.MapBasic;
using SuperMap.Data;
using SuperMap.UI;
using Xunit;

namespace SeldaTec.MapTools.Tests
{
    public class MapBasicTests
    {
        [Fact]
        public void Start_opens_the_network_with_every_layer_but_the_master_nodes_and_the_configuration()
        {
            using (var main = MapHost.Start())
            {
                Assert.Equal("供水管线", ComsStatic.dvGXCaption);
                Assert.Equal(21, ComsStatic.gsGuanXian.RecordCount);
                var names = ComsStatic.MapLayers.Select(l => l.Name).ToList();
                Assert.Contains("GSGX", names);
                Assert.Contains("dvFM", names);
                // The master node dataset and the configuration table exist as datasets but must
                // not appear among the map layers.
                Assert.DoesNotContain(ComsStatic.gsGuanDian.Name, names);
                Assert.DoesNotContain(ComsStatic.dvConfig.Name, names);
            }
        }

        [Fact]
        public void A_drawn_region_replaces_the_one_drawn_before_under_the_control_tag()
        {
            using (var main = MapHost.Start())
            {
                var tracking = main.MapControl.Map.TrackingLayer;
                foreach (double size in new[] { 50.0, 120.0 })
                {
                    // Triangles with legs of 50 m and then 120 m are drawn. The second replaces
                    // the first, so the one remaining item's right edge is 500000 + 120 = 500120.
                    var ring = new Point2Ds { new Point2D(500000, 3500000), new Point2D(500000 + size, 3500000), new Point2D(500000 + size, 3500000 + size) };
                    ComsStatic.MapControl_Tracked_TrackingName(main.MapControl, new TrackedEventArgs(new GeoRegion(ring)));
                }

                Assert.Equal(1, tracking.Items.Count);
                Assert.Equal(500120, tracking.Get(tracking.IndexOf(ComsStatic.ControlToolsTrackingName)).Bounds.Right);
            }
        }
    }
}
