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
    public enum Action { Pan, Select2, CreatePolygon, CreateRectangle, CreateCircle }

    public delegate void TrackedEventHandler(object sender, TrackedEventArgs e);

    public class TrackedEventArgs : EventArgs
    {
        public TrackedEventArgs(SuperMap.Data.Geometry geometry) { Geometry = geometry; }
        public SuperMap.Data.Geometry Geometry { get; }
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

        public Action Action
        {
            get => action;
            set { action = value; sketch.Clear(); Cursor = value == Action.Pan ? Cursors.Hand : Cursors.Cross; Invalidate(); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mouseDown = mouseNow = e.Location;
            dragging = e.Button == MouseButtons.Left;
            if (Action != Action.CreatePolygon || e.Button != MouseButtons.Left) return;
            if (e.Clicks == 1) sketch.Add(Map.PixelToMap(e.Location));
            else if (sketch.Count >= 3) FinishPolygon();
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
            if (dragging || sketch.Count > 0) Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging && Action == Action.Select2) SelectIn(mouseDown, e.Location);
            if (dragging && (Action == Action.CreateRectangle || Action == Action.CreateCircle) && e.Location != mouseDown)
                Tracked?.Invoke(this, new TrackedEventArgs(new GeoRegion { Nts = DraggedShape(e.Location) }));
            dragging = false;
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

        private void FinishPolygon()
        {
            var points = new Point2Ds();
            foreach (Point2D p in sketch) points.Add(p);
            var region = new GeoRegion(points);
            sketch.Clear();
            Tracked?.Invoke(this, new TrackedEventArgs(region));
        }

        /// <summary>Selects in every visible, selectable layer what touches the dragged rectangle, or lies within 4 pixels of a click.</summary>
        private void SelectIn(Point a, Point b)
        {
            Point2D p = Map.PixelToMap(a), q = Map.PixelToMap(b);
            var envelope = new Envelope(p.X, q.X, p.Y, q.Y);
            bool click = Math.Abs(a.X - b.X) < 3 && Math.Abs(a.Y - b.Y) < 3;
            NtsGeometry area = click ? SuperMap.Data.Geometry.Factory.CreatePoint(new Coordinate(p.X, p.Y)).Buffer(4 * Map.Resolution)
                                     : SuperMap.Data.Geometry.Factory.ToGeometry(envelope);
            var geometry = new GeoRegion { Nts = area };
            foreach (Layer layer in Map.Layers)
            {
                layer.Selection.Clear();
                if (!layer.IsVisibleAt(Map.Scale) || !layer.IsSelectable || !(layer.Dataset is DatasetVector dv)) continue;
                using (Recordset rs = dv.Query(geometry, 0, CursorType.Static))
                    for (rs.MoveFirst(); !rs.IsEOF; rs.MoveNext()) layer.Selection.IDs.Add(rs.GetID());
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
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
                using (var pen = new Pen(style.LineColor, (float)Math.Max(1, style.LineWidth * 96 / 25.4)))
                using (var fill = new SolidBrush(fillColor))
                    Draw(g, item.Value.Nts, pen, fill, 9);
            }
            DrawRubberBand(g);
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
