/*
 * Marks a coordinate on the main map's tracking layer and centers the map on it.
 */
using SuperMap.Data;

namespace SeldaTec.MapBasic
{
    /// <summary>
    /// 定位：把主地图的中心移到该点，并在跟踪层上以红色标记显示（标签 DoTrackingPoint，只保留一个）。
    /// </summary>
    public class DoTrackingPoint
    {
        public void Doing(double x, double y)
        {
            var map = ComsStatic.MainMap;
            // Removing the tagged marker first keeps a single marker, so repeated calls move it.
            ComsStatic.TrackingLayerRemove("DoTrackingPoint");
            map.TrackingLayer.Add(new GeoPoint(x, y) { Style = ComsStatic.geoStyle_Red_Mark5mm }, "DoTrackingPoint");
            map.Center = new Point2D(x, y);
            map.Refresh();
        }
    }
}
