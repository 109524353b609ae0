// Stand-in for the GIS engine's map control (SuperMap.UI), which is not to be had: a plain WinForms
// control that draws every visible layer, the selection and the tracking layer with GDI+, pans,
// zooms with the wheel, sketches a polygon (Action.CreatePolygon, finished by a double click, then
// Tracked), drags a rectangle or a circle (Action.CreateRectangle, CreateCircle: a GeoRegion in Tracked) and selects by click or dragged rectangle (Action.Select2) through DatasetVector.Query.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using Point = System.Drawing.Point;
using SuperMap.Data;
using SuperMap.Mapping;
using NtsGeometry = NetTopologySuite.Geometries.Geometry;

namespace SuperMap.UI
{
    /// <summary>
    /// Mouse handlers share mouseDown, mouseNow, dragging and the sketch: a left press records the
    /// point and starts a drag, moves pan or grow the rubber band, and releasing a dragged
    /// rectangle or circle raises Tracked. The click and release handlers both call FinishSelect,
    /// which clears dragging, so SelectIn runs once per press: it clears every layer's selection,
    /// queries the visible, selectable layers and raises GeometrySelectChanged, and
    /// GeometrySelected when something was picked. Render draws the map for the screen and for
    /// Map.OutputMapToFile; only OnPaint adds the rubber band. The wheel scales Map.Resolution by
    /// 0.8 or 1.25 around the pointer.
    /// </summary>
    public enum Action { Pan, Select2, SelectPoint, SelectCircle, CreateLine, CreatePolygon, CreateRectangle, CreateCircle }

    public delegate void GeometrySelectedEventHandler(object sender, GeometrySelectedEventArgs e);

    public class GeometrySelectedEventArgs : EventArgs
    {
    }

    public delegate void GeometrySelectChangedEventHandler(object sender, GeometrySelectChangedEventArgs e);

    public class GeometrySelectChangedEventArgs : EventArgs
    {
    }

    public delegate void TrackingEventHandler(object sender, TrackingEventArgs e);

    /// <summary>The map position while a line or polygon is sketched.</summary>
    public class TrackingEventArgs : EventArgs
    {
        public TrackingEventArgs(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
    }

    public delegate void TrackedEventHandler(object sender, TrackedEventArgs e);

    public class TrackedEventArgs : EventArgs
    {
        public TrackedEventArgs(SuperMap.Data.Geometry geometry, double azimuth = 0) { Geometry = geometry; Azimuth = azimuth; }
        public SuperMap.Data.Geometry Geometry { get; }
        /// <summary>For a line, the direction from its first to its last point in degrees clockwise from north.</summary>
        public double Azimuth { get; }
    }

    public class MapControl : UserControl
    {
        private static readonly Color[] PointColors = { Color.Red, Color.ForestGreen, Color.DarkOrange, Color.MediumPurple, Color.SaddleBrown, Color.DeepPink };
        private readonly List<Point2D> sketch = new List<Point2D>();
        private Point mouseDown, mouseNow;
        private bool dragging;
        private Action action = Action.Pan;

        public MapControl()
        {
            Map = new Map { Control = this };
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public Map Map { get; }

        public event TrackedEventHandler Tracked;
        public event TrackingEventHandler Tracking;
        /// <summary>After a select action picked something.</summary>
        public event GeometrySelectedEventHandler GeometrySelected;
        /// <summary>After every select action.</summary>
        public event GeometrySelectChangedEventHandler GeometrySelectChanged;

        public Action Action
        {
            get => action;
            set { action = value; sketch.Clear(); Cursor = value == Action.Pan ? Cursors.Hand : Cursors.Cross; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            mouseDown = mouseNow = e.Location;
            dragging = e.Button == MouseButtons.Left;
            if ((Action != Action.CreatePolygon && Action != Action.CreateLine) || e.Button != MouseButtons.Left) return;
            Point2D p = Map.PixelToMap(e.Location);
            if (e.Clicks == 1)
            {
                sketch.Add(p);
                Tracking?.Invoke(this, new TrackingEventArgs(p.X, p.Y));
            }
            else if (sketch.Count >= (Action == Action.CreateLine ? 2 : 3)) FinishSketch();
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging && Action == Action.Pan)
            {
                Point2D a = Map.PixelToMap(mouseNow), b = Map.PixelToMap(e.Location);
                Map.Center = new Point2D(Map.Center.X - (b.X - a.X), Map.Center.Y - (b.Y - a.Y));
            }
            mouseNow = e.Location;
            if (sketch.Count > 0)
            {
                Point2D p = Map.PixelToMap(e.Location);
                Tracking?.Invoke(this, new TrackingEventArgs(p.X, p.Y));
            }
            if (dragging || sketch.Count > 0) Invalidate();
        }

        /// <summary>A press of a select action is finished by whichever comes first, MouseClick or MouseUp
        /// (Mono raises MouseClick first), so the MouseClick handlers see the new selection.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            FinishSelect(e.Location);
            base.OnMouseClick(e);
        }

        private void FinishSelect(Point at)
        {
            if (!dragging || (Action != Action.Select2 && Action != Action.SelectPoint && Action != Action.SelectCircle)) return;
            SelectIn(mouseDown, at);
            dragging = false;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging && (Action == Action.CreateRectangle || Action == Action.CreateCircle) && e.Location != mouseDown)
                Tracked?.Invoke(this, new TrackedEventArgs(new GeoRegion { Nts = DraggedShape(e.Location) }));
            FinishSelect(e.Location);
            dragging = false;
            base.OnMouseUp(e);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Point2D before = Map.PixelToMap(e.Location);
            Map.Resolution *= e.Delta > 0 ? 0.8 : 1.25;
            Point2D after = Map.PixelToMap(e.Location);
            Map.Center = new Point2D(Map.Center.X + before.X - after.X, Map.Center.Y + before.Y - after.Y);
            Invalidate();
        }

        /// <summary>The rectangle or circle (centre at the press) dragged out so far.</summary>
        private NtsGeometry DraggedShape(Point to)
        {
            Point2D a = Map.PixelToMap(mouseDown), b = Map.PixelToMap(to);
            if (Action == Action.CreateRectangle)
                return SuperMap.Data.Geometry.Factory.ToGeometry(new Envelope(a.X, b.X, a.Y, b.Y));
            return SuperMap.Data.Geometry.Factory.CreatePoint(new Coordinate(a.X, a.Y)).Buffer(Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y)), 32);
        }

        private void FinishSketch()
        {
            var points = new Point2Ds();
            foreach (Point2D p in sketch) points.Add(p);
            Point2D first = sketch[0], last = sketch[sketch.Count - 1];
            double azimuth = (Math.Atan2(last.X - first.X, last.Y - first.Y) * 180 / Math.PI + 360) % 360;
            SuperMap.Data.Geometry shape = Action == Action.CreateLine ? new GeoLine(points) : new GeoRegion(points);
            sketch.Clear();
            Tracked?.Invoke(this, new TrackedEventArgs(shape, azimuth));
        }

        /// <summary>
        /// Selects in the visible, selectable layers: a click (or SelectPoint) the one record of the topmost layer
        /// nearest the pointer within 4 pixels; a dragged rectangle (Select2) or circle (SelectCircle, centre at the press) all it touches.
        /// </summary>
        private void SelectIn(Point a, Point b)
        {
            Point2D p = Map.PixelToMap(a), q = Map.PixelToMap(b);
            NtsGeometry press = SuperMap.Data.Geometry.Factory.CreatePoint(new Coordinate(p.X, p.Y));
            bool click = Action == Action.SelectPoint || (Math.Abs(a.X - b.X) < 3 && Math.Abs(a.Y - b.Y) < 3);
            NtsGeometry area = click ? press.Buffer(4 * Map.Resolution)
                : Action == Action.SelectCircle ? press.Buffer(Math.Sqrt((q.X - p.X) * (q.X - p.X) + (q.Y - p.Y) * (q.Y - p.Y)), 32)
                : SuperMap.Data.Geometry.Factory.ToGeometry(new Envelope(p.X, q.X, p.Y, q.Y));
            var geometry = new GeoRegion { Nts = area };
            (Layer Layer, int ID, double Distance) nearest = (null, 0, double.MaxValue);
            foreach (Layer layer in Map.Layers.Reverse())
            {
                layer.Selection.Clear();
                if (!layer.IsVisibleAt(Map.Scale) || !layer.IsSelectable || !(layer.Dataset is DatasetVector dv)) continue;
                using (Recordset rs = dv.Query(geometry, 0, CursorType.Static))
                    for (rs.MoveFirst(); !rs.IsEOF; rs.MoveNext())
                    {
                        double distance = rs.GetGeometry().Nts.Distance(press);
                        if (!click) layer.Selection.IDs.Add(rs.GetID());
                        else if (distance < nearest.Distance && (nearest.Layer == null || nearest.Layer == layer)) nearest = (layer, rs.GetID(), distance);
                    }
            }
            nearest.Layer?.Selection.IDs.Add(nearest.ID);
            Invalidate();
            if (Map.Layers.Any(l => l.Selection.Count > 0)) GeometrySelected?.Invoke(this, new GeometrySelectedEventArgs());
            GeometrySelectChanged?.Invoke(this, new GeometrySelectChangedEventArgs());
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics);
            DrawRubberBand(e.Graphics);
        }

        /// <summary>Draws the layers, selections and tracking layer, inside the clip region when it is enabled.</summary>
        internal void Render(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (Map.IsClipRegionEnabled && Map.ClipRegion != null)
                using (var clip = new GraphicsPath())
                {
                    for (int i = 0; i < Map.ClipRegion.Nts.NumGeometries; i++)
                        clip.AddPolygon(ToPixels(((Polygon)Map.ClipRegion.Nts.GetGeometryN(i)).ExteriorRing.Coordinates));
                    g.SetClip(clip);
                }
            int pointLayer = 0;
            foreach (Layer layer in Map.Layers)
            {
                if (!layer.IsVisibleAt(Map.Scale) || !(layer.Dataset is DatasetVector dv)) continue;
                Color color = dv.Type == DatasetType.Point ? PointColors[pointLayer++ % PointColors.Length]
                            : dv.Type == DatasetType.Line ? Color.RoyalBlue : Color.Gray;
                using (var pen = new Pen(color, dv.Type == DatasetType.Line ? 2 : 1))
                using (var fill = new SolidBrush(dv.Type == DatasetType.Region ? Color.FromArgb(40, Color.SlateGray) : color))
                using (var selected = new Pen(Color.Cyan, 4))
                    foreach (System.Data.DataRow row in dv.Table.Rows)
                    {
                        SuperMap.Data.Geometry geometry = dv.GetGeometry(row);
                        if (geometry == null) continue;
                        Draw(g, geometry.Nts, pen, fill, 7);
                        if (layer.Selection.IDs.Contains(geometry.ID)) Draw(g, geometry.Nts, selected, null, 11);
                    }
            }
            foreach (var item in Map.TrackingLayer.Items)
            {
                GeoStyle style = item.Value.Style ?? new GeoStyle { LineColor = Color.Red };
                Color fillColor = style.FillForeColor.IsEmpty ? Color.Transparent : Color.FromArgb(255 * style.FillOpaqueRate / 100, style.FillForeColor);
                if (item.Value is GeoText text) DrawText(g, text);
                else if (item.Value is GeoPicture picture && System.IO.File.Exists(picture.ImageFile))
                    using (var image = Image.FromFile(picture.ImageFile))
                    {
                        var box = picture.Nts.EnvelopeInternal;
                        PointF corner = Map.MapToPixel(box.MinX, box.MaxY);
                        g.DrawImage(image, corner.X, corner.Y, (float)(box.Width / Map.Resolution), (float)(box.Height / Map.Resolution));
                    }
                else
                    using (var pen = new Pen(style.LineColor, (float)Math.Max(1, style.LineWidth * 96 / 25.4)))
                    using (var fill = new SolidBrush(fillColor))
                    using (var marker = new SolidBrush(style.LineColor))
                        Draw(g, item.Value.Nts, pen, item.Value is GeoPoint ? marker : fill, (float)(style.MarkerSize.Width * 96 / 25.4));
            }
            g.ResetClip();
        }

        /// <summary>Each part's lines from its anchor (bottom left) upwards, in the text style, turned by the text's angle.</summary>
        private void DrawText(Graphics g, GeoText text)
        {
            TextStyle style = text.TextStyle ?? new TextStyle();
            float height = (float)(style.FontHeight / Map.Resolution);
            if (height < 2) return;
            var fontStyle = (style.Bold ? FontStyle.Bold : 0) | (style.Italic ? FontStyle.Italic : 0) | (style.Underline ? FontStyle.Underline : 0);
            using (var font = new Font(style.FontName ?? "微软雅黑", height, fontStyle, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(style.ForeColor))
                foreach (TextPart part in text.Parts)
                {
                    var state = g.Save();
                    PointF anchor = Map.MapToPixel(part.AnchorPoint.X, part.AnchorPoint.Y);
                    if (text.Angle != 0)
                    {
                        PointF pivot = Map.MapToPixel(text.RotationBase.X, text.RotationBase.Y);
                        g.TranslateTransform(pivot.X, pivot.Y);
                        g.RotateTransform((float)-text.Angle);
                        g.TranslateTransform(-pivot.X, -pivot.Y);
                    }
                    SizeF size = GeoText.BlockSize(part.Text, style.FontHeight);
                    g.DrawString((part.Text ?? "").TrimEnd('\r', '\n'), font, brush, anchor.X, anchor.Y - (float)(size.Height / Map.Resolution));
                    g.Restore(state);
                }
        }

        private void DrawRubberBand(Graphics g)
        {
            using (var pen = new Pen(Color.Red, 1) { DashStyle = DashStyle.Dash })
            {
                if (sketch.Count > 0)
                {
                    var points = sketch.Select(p => Map.MapToPixel(p.X, p.Y)).Concat(new PointF[] { mouseNow }).ToArray();
                    g.DrawLines(pen, points.Length > 1 ? points : points.Concat(points).ToArray());
                }
                else if (dragging && (Action == Action.CreateRectangle || Action == Action.CreateCircle) && mouseNow != mouseDown)
                    Draw(g, DraggedShape(mouseNow), pen, null, 0);
                else if (dragging && Action == Action.SelectCircle && mouseNow != mouseDown)
                {
                    Point2D a = Map.PixelToMap(mouseDown), b = Map.PixelToMap(mouseNow);
                    Draw(g, SuperMap.Data.Geometry.Factory.CreatePoint(new Coordinate(a.X, a.Y)).Buffer(Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y)), 32), pen, null, 0);
                }
                else if (dragging && Action == Action.Select2)
                    g.DrawRectangle(pen, Math.Min(mouseDown.X, mouseNow.X), Math.Min(mouseDown.Y, mouseNow.Y), Math.Abs(mouseNow.X - mouseDown.X), Math.Abs(mouseNow.Y - mouseDown.Y));
            }
        }

        private PointF[] ToPixels(Coordinate[] coordinates) => coordinates.Select(c => Map.MapToPixel(c.X, c.Y)).ToArray();

        private void Draw(Graphics g, NtsGeometry geometry, Pen pen, Brush fill, float pointSize)
        {
            switch (geometry)
            {
                case NetTopologySuite.Geometries.Point p:
                    PointF c = Map.MapToPixel(p.X, p.Y);
                    if (fill != null) g.FillEllipse(fill, c.X - pointSize / 2, c.Y - pointSize / 2, pointSize, pointSize);
                    else g.DrawEllipse(pen, c.X - pointSize / 2, c.Y - pointSize / 2, pointSize, pointSize);
                    break;
                case LineString line when line.NumPoints > 1:
                    g.DrawLines(pen, ToPixels(line.Coordinates));
                    break;
                case Polygon polygon when !polygon.IsEmpty:
                    using (var path = new GraphicsPath(FillMode.Alternate))
                    {
                        path.AddPolygon(ToPixels(polygon.ExteriorRing.Coordinates));
                        foreach (LineString hole in polygon.InteriorRings) path.AddPolygon(ToPixels(hole.Coordinates));
                        if (fill != null) g.FillPath(fill, path);
                        g.DrawPath(pen, path);
                    }
                    break;
                case GeometryCollection collection:
                    foreach (NtsGeometry part in collection.Geometries) Draw(g, part, pen, fill, pointSize);
                    break;
            }
        }
    }
}
