// Stand-in for the GIS engine's mapping layer (SuperMap.Mapping), which is not to be had:
// a map of dataset layers with a view (centre and map units per pixel), a tracking layer of tagged
// geometries and per-layer selections. The MapControl (SuperMap.UI) draws it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using SuperMap.Data;

namespace SuperMap.Mapping
{
    public enum ImageType { JPG, BMP, PNG }

    public class Map
    {
        internal System.Windows.Forms.Control Control;
        /// <summary>Map units per pixel.</summary>
        internal double Resolution = 1;

        public Layers Layers { get; } = new Layers();
        public TrackingLayer TrackingLayer { get; } = new TrackingLayer();
        public Point2D Center { get; set; }

        private Size ViewSize => Control == null ? new Size(800, 600) : Control.ClientSize;

        public Rectangle2D ViewBounds
        {
            get
            {
                double w = ViewSize.Width * Resolution / 2, h = ViewSize.Height * Resolution / 2;
                return new Rectangle2D(Center.X - w, Center.Y - h, Center.X + w, Center.Y + h);
            }
        }

        /// <summary>The extent of every layer's data.</summary>
        public Rectangle2D Bounds
        {
            get
            {
                var bounds = Layers.Select(l => l.Dataset).OfType<DatasetVector>().Where(d => d.RecordCount > 0).Select(d => d.Bounds).ToList();
                return bounds.Count == 0 ? new Rectangle2D(0, 0, 1, 1) : new Rectangle2D(bounds.Min(b => b.Left), bounds.Min(b => b.Bottom), bounds.Max(b => b.Right), bounds.Max(b => b.Top));
            }
        }

        /// <summary>Shows the whole of Bounds with a small margin.</summary>
        public void ViewEntire()
        {
            Rectangle2D b = Bounds;
            Center = b.Center;
            Resolution = Math.Max(b.Width / Math.Max(ViewSize.Width, 1), b.Height / Math.Max(ViewSize.Height, 1)) * 1.1;
            if (Resolution <= 0) Resolution = 1;
            Refresh();
        }

        public Point2D PixelToMap(Point pixel) =>
            new Point2D(Center.X + (pixel.X - ViewSize.Width / 2.0) * Resolution, Center.Y - (pixel.Y - ViewSize.Height / 2.0) * Resolution);

        internal PointF MapToPixel(double x, double y) =>
            new PointF((float)((x - Center.X) / Resolution + ViewSize.Width / 2.0), (float)(ViewSize.Height / 2.0 - (y - Center.Y) / Resolution));

        /// <summary>The map scale (1 : denominator as a fraction) at 96 dpi with metres as map units.</summary>
        internal double Scale => 0.0254 / 96 / Resolution;

        public void Refresh() => Control?.Invalidate();

        public void RefreshTrackingLayer() => Refresh();

        public void RefreshEx(Rectangle2D bounds) => Refresh();

        /// <summary>When enabled, the map is drawn only inside ClipRegion.</summary>
        public bool IsClipRegionEnabled { get; set; }
        public GeoRegion ClipRegion { get; set; }

        /// <summary>Draws the current view (bounds as shown) to an image file of the type; false when it can't be written (Mono's GDI+ reports that as a plain Exception).</summary>
        public bool OutputMapToFile(string fileName, ImageType type, int dpi, Rectangle2D bounds, bool isBackTransparent)
        {
            var control = (SuperMap.UI.MapControl)Control;
            try
            {
                using (var image = new Bitmap(Math.Max(1, control.ClientSize.Width), Math.Max(1, control.ClientSize.Height)))
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        control.Render(g);
                    }
                    image.SetResolution(dpi, dpi);
                    image.Save(fileName, type == ImageType.PNG ? System.Drawing.Imaging.ImageFormat.Png
                        : type == ImageType.BMP ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                return true;
            }
            catch (Exception e) when (e is System.Runtime.InteropServices.ExternalException || e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException || e.GetType() == typeof(Exception))
            {
                return false;
            }
        }

        /// <summary>One selection per layer that has selected records.</summary>
        public Selection[] FindSelection(bool hasGeometrySelected) => Layers.Select(l => l.Selection).Where(s => s.Count > 0).ToArray();
    }

    public class Layers : IEnumerable<Layer>
    {
        private readonly List<Layer> items = new List<Layer>();
        /// <summary>The layer of that name, null when absent.</summary>
        public Layer FindLayer(string layerName) => items.Find(l => l.Name == layerName);
        /// <summary>Adds a layer for the dataset on top of the others; its name is the dataset's name.</summary>
        public Layer Add(Dataset dataset)
        {
            var layer = new Layer(dataset);
            items.Add(layer);
            return layer;
        }
        public IEnumerator<Layer> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class Layer
    {
        internal Layer(Dataset dataset)
        {
            Dataset = dataset;
            Name = dataset.Name;
            Caption = dataset.Caption;
            Selection = new Selection(dataset as DatasetVector);
        }
        public Dataset Dataset { get; }
        public string Name { get; }
        public string Caption { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsSelectable { get; set; } = true;
        /// <summary>The largest and smallest scale (as 1/denominator) it is drawn at; 0 means no limit.</summary>
        public double MaxVisibleScale { get; set; }
        public double MinVisibleScale { get; set; }
        internal bool IsVisibleAt(double scale) =>
            IsVisible && (MaxVisibleScale == 0 || scale <= MaxVisibleScale) && (MinVisibleScale == 0 || scale >= MinVisibleScale);
        public Selection Selection { get; }
    }

    /// <summary>The selected records of one layer, as SmIDs.</summary>
    public class Selection
    {
        internal readonly List<int> IDs = new List<int>();
        internal Selection(DatasetVector dataset) { Dataset = dataset; }
        public DatasetVector Dataset { get; }
        public int Count => IDs.Count;
        /// <summary>The SmID of the i-th selected record.</summary>
        public int this[int index] => IDs[index];
        public void Clear() => IDs.Clear();
        /// <summary>The selected records, which can be edited.</summary>
        public Recordset ToRecordset() => Dataset.QueryIDs(IDs);
    }

    /// <summary>Geometries drawn over the map, each with a tag; several may share one.</summary>
    public class TrackingLayer
    {
        internal readonly List<KeyValuePair<string, Geometry>> Items = new List<KeyValuePair<string, Geometry>>();
        public int Add(Geometry geometry, string tag)
        {
            Items.Add(new KeyValuePair<string, Geometry>(tag, geometry));
            return Items.Count - 1;
        }
        /// <summary>The index of the first geometry with the tag, -1 when none has it.</summary>
        public int IndexOf(string tag) => Items.FindIndex(i => i.Key == tag);
        public Geometry Get(int index) => Items[index].Value;
        public void Remove(int index) => Items.RemoveAt(index);
        public void Clear() => Items.Clear();
    }
}
