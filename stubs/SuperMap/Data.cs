// Stand-in for the GIS engine's data layer (SuperMap.Data), which is not to be had.
// A datasource is one System.Data DataSet XML file with its schema: one table per dataset, SmID key,
// geometry as WKT in SmGeometry, and a "_datasets" table with each dataset's type and caption.
// Geometry is handed to NetTopologySuite, attribute filters to System.Data's expression engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;
using NtsGeometry = NetTopologySuite.Geometries.Geometry;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SeldaTec.MapTools.Tests")]

namespace SuperMap.Data
{
    public struct Point2D
    {
        public Point2D(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
        public static Point2D Empty => new Point2D(double.NaN, double.NaN);
        public static bool operator ==(Point2D a, Point2D b) => a.X.Equals(b.X) && a.Y.Equals(b.Y);
        public static bool operator !=(Point2D a, Point2D b) => !(a == b);
        public override bool Equals(object obj) => obj is Point2D p && p == this;
        public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode();
    }

    public class Point2Ds : IEnumerable<Point2D>
    {
        private readonly List<Point2D> points = new List<Point2D>();
        public Point2Ds() { }
        public Point2Ds(Point2D[] points) { this.points.AddRange(points); }
        public int Count => points.Count;
        public Point2D this[int index] => points[index];
        public void Clear() => points.Clear();
        public bool Remove(int index) { points.RemoveAt(index); return true; }
        public int Add(Point2D point) { points.Add(point); return points.Count - 1; }
        public IEnumerator<Point2D> GetEnumerator() => points.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => points.GetEnumerator();
    }

    public struct Rectangle2D
    {
        public Rectangle2D(double left, double bottom, double right, double top)
        { Left = left; Bottom = bottom; Right = right; Top = top; }
        public double Left { get; }
        public double Bottom { get; }
        public double Right { get; }
        public double Top { get; }
        public double Width => Right - Left;
        public double Height => Top - Bottom;
        public Point2D Center => new Point2D((Left + Right) / 2, (Bottom + Top) / 2);
    }

    public struct Size2D
    {
        public Size2D(double width, double height) { Width = width; Height = height; }
        public double Width { get; }
        public double Height { get; }
    }

    /// <summary>Line width and marker size in mm; FillOpaqueRate in percent (0 transparent, 100 opaque).</summary>
    public class GeoStyle
    {
        public Size2D MarkerSize { get; set; } = new Size2D(2.4, 2.4);
        public Color LineColor { get; set; } = Color.Black;
        public double LineWidth { get; set; } = 0.1;
        public Color FillForeColor { get; set; } = Color.Empty;
        public int FillOpaqueRate { get; set; } = 100;
    }

    public abstract class Geometry : IDisposable
    {
        internal static readonly GeometryFactory Factory = new GeometryFactory();
        internal NtsGeometry Nts;
        public GeoStyle Style { get; set; }
        public int ID { get; internal set; }
        public Rectangle2D Bounds
        {
            get { var e = Nts.EnvelopeInternal; return new Rectangle2D(e.MinX, e.MinY, e.MaxX, e.MaxY); }
        }
        /// <summary>A point on the geometry: a line's middle, a region's interior point.</summary>
        public Point2D InnerPoint
        {
            get
            {
                Coordinate c = Nts is ILineal && Nts.Length > 0
                    ? new NetTopologySuite.LinearReferencing.LengthIndexedLine(Nts).ExtractPoint(Nts.Length / 2)
                    : Nts.InteriorPoint.Coordinate;
                return new Point2D(c.X, c.Y);
            }
        }

        public Geometry Clone()
        {
            Geometry copy = FromNts(Nts.Copy());
            copy.Style = Style;
            copy.ID = ID;
            return copy;
        }
        public void Dispose() { }

        internal static Coordinate[] ToCoordinates(Point2Ds points) => points.Select(p => new Coordinate(p.X, p.Y)).ToArray();

        internal static Geometry FromNts(NtsGeometry g)
        {
            if (g is NetTopologySuite.Geometries.Point p) return new GeoPoint(p.X, p.Y);
            if (g is Polygon || g is MultiPolygon) return new GeoRegion { Nts = g };
            return new GeoLine { Nts = g };
        }
    }

    public class GeoPoint : Geometry
    {
        public GeoPoint(double x, double y) { Nts = Factory.CreatePoint(new Coordinate(x, y)); }
        public GeoPoint(Point2D point) : this(point.X, point.Y) { }
        public double X => ((NetTopologySuite.Geometries.Point)Nts).X;
        public double Y => ((NetTopologySuite.Geometries.Point)Nts).Y;
    }

    public class GeoLine : Geometry
    {
        public GeoLine() { Nts = Factory.CreateMultiLineString(); }
        public GeoLine(Point2Ds points) { Nts = Factory.CreateLineString(ToCoordinates(points)); }
        public double Length => Nts.Length;
        public int PartCount => Nts.NumGeometries;
        public Point2Ds this[int partIndex]
        {
            get
            {
                var part = new Point2Ds();
                foreach (Coordinate c in Nts.GetGeometryN(partIndex).Coordinates) part.Add(new Point2D(c.X, c.Y));
                return part;
            }
        }
        public int AddPart(Point2Ds part)
        {
            var parts = Enumerable.Range(0, Nts.NumGeometries).Select(i => (LineString)Nts.GetGeometryN(i)).Where(l => !l.IsEmpty).ToList();
            parts.Add(Factory.CreateLineString(ToCoordinates(part)));
            Nts = Factory.CreateMultiLineString(parts.ToArray());
            return parts.Count - 1;
        }
    }

    /// <summary>A circle, kept as a 32-segment polygon for queries and drawing.</summary>
    public class GeoCircle : Geometry
    {
        private Point2D center;
        private double radius;
        public GeoCircle() { Nts = Factory.CreatePolygon(); }
        public Point2D Center { get => center; set { center = value; Shape(); } }
        public double Radius { get => radius; set { radius = value; Shape(); } }
        private void Shape() => Nts = Factory.CreatePoint(new Coordinate(center.X, center.Y)).Buffer(radius, 32);
    }

    /// <summary>A picture placed on the map (drawn at its centre; width and height in map units).</summary>
    public class GeoPicture : Geometry
    {
        public GeoPicture(string imageFile, Point2D center, double width, double height, double rotation)
        {
            ImageFile = imageFile;
            Nts = Factory.ToGeometry(new Envelope(center.X - width / 2, center.X + width / 2, center.Y - height / 2, center.Y + height / 2));
        }
        internal string ImageFile { get; }
    }

    /// <summary>Planar geometry functions, handed to NetTopologySuite.</summary>
    public static class Geometrist
    {
        /// <summary>Where the line through a1, a2 meets segment b1-b2 (line a taken without end); Empty when they don't meet.</summary>
        public static Point2D IntersectLine(Point2D a1, Point2D a2, Point2D b1, Point2D b2) => IntersectLine(a1, a2, b1, b2, true);

        /// <summary>isExtended false: both taken as segments.</summary>
        public static Point2D IntersectLine(Point2D a1, Point2D a2, Point2D b1, Point2D b2, bool isExtended)
        {
            double dxa = a2.X - a1.X, dya = a2.Y - a1.Y, dxb = b2.X - b1.X, dyb = b2.Y - b1.Y;
            double d = dxa * dyb - dya * dxb;
            if (d == 0) return Point2D.Empty;
            double t = ((b1.X - a1.X) * dyb - (b1.Y - a1.Y) * dxb) / d, u = ((b1.X - a1.X) * dya - (b1.Y - a1.Y) * dxa) / d;
            if (u < 0 || u > 1 || (!isExtended && (t < 0 || t > 1))) return Point2D.Empty;
            return new Point2D(a1.X + t * dxa, a1.Y + t * dya);
        }

        public static double Distance(Geometry g1, Geometry g2) => g1.Nts.Distance(g2.Nts);

        /// <summary>The point of the geometry nearest the point.</summary>
        public static Point2D NearestPointToVertex(Point2D point, Geometry geometry)
        {
            Coordinate c = NetTopologySuite.Operation.Distance.DistanceOp.NearestPoints(geometry.Nts, Geometry.Factory.CreatePoint(new Coordinate(point.X, point.Y)))[0];
            return new Point2D(c.X, c.Y);
        }

        public static bool IsDisjointed(Geometry g1, Geometry g2) => g1.Nts.Disjoint(g2.Nts);
    }

    public class Feature
    {
        private readonly Geometry geometry;
        internal Feature(Geometry geometry) { this.geometry = geometry; }
        public Geometry GetGeometry() => geometry?.Clone();
    }

    public class TextPart
    {
        public Point2D AnchorPoint { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Text on the map: parts anchored at their bottom-left point, the height (TextStyle.FontHeight) in map
    /// units, turned by Rotate. Its geometry is the outline of each part's text block.
    /// </summary>
    public class GeoText : Geometry
    {
        internal readonly List<TextPart> Parts = new List<TextPart>();
        internal double Angle;
        internal Point2D RotationBase;

        public GeoText() { Nts = Factory.CreateGeometryCollection(); }
        public GeoText(TextPart part, TextStyle style) : this() { TextStyle = style; AddPart(part); }

        public TextStyle TextStyle { get; set; } = new TextStyle();

        /// <summary>Adds a copy of the part.</summary>
        public int AddPart(TextPart part)
        {
            Parts.Add(new TextPart { AnchorPoint = part.AnchorPoint, Text = part.Text });
            Outline();
            return Parts.Count - 1;
        }

        /// <summary>Turns the text by the angle in degrees (anticlockwise) about the base point.</summary>
        public void Rotate(Point2D basePoint, double angle)
        {
            RotationBase = basePoint;
            Angle += angle;
            Outline();
        }

        /// <summary>The size of a text block in map units: CJK characters as wide as high, others 0.6 of that.</summary>
        internal static SizeF BlockSize(string text, double height)
        {
            string[] lines = (text ?? "").TrimEnd('\r', '\n').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            return new SizeF((float)(lines.Max(l => l.Sum(c => c < 128 ? 0.6 : 1.0)) * height), (float)(lines.Length * height * 1.2));
        }

        private void Outline()
        {
            var boxes = Parts.Select(p =>
            {
                SizeF size = BlockSize(p.Text, TextStyle.FontHeight);
                double x = p.AnchorPoint.X, y = p.AnchorPoint.Y;
                return Factory.ToGeometry(new Envelope(x, x + size.Width, y, y + size.Height));
            }).ToArray();
            NtsGeometry outline = Factory.CreateGeometryCollection(boxes);
            if (Angle != 0)
                outline = NetTopologySuite.Geometries.Utilities.AffineTransformation.RotationInstance(Angle * Math.PI / 180, RotationBase.X, RotationBase.Y).Transform(outline);
            Nts = outline;
        }
    }

    public class GeoRegion : Geometry
    {
        internal GeoRegion() { Nts = Factory.CreatePolygon(); }
        /// <summary>A region from one ring; the ring is closed when its ends differ.</summary>
        public GeoRegion(Point2Ds points)
        {
            var ring = ToCoordinates(points).ToList();
            if (!ring[0].Equals2D(ring[ring.Count - 1])) ring.Add(ring[0].Copy());
            Nts = Factory.CreatePolygon(ring.ToArray());
        }
        public int PartCount => Nts.NumGeometries;
        public double Area => Nts.Area;
        public double Perimeter => Nts.Length;
    }

    public enum TextAlignment { TopLeft, MiddleCenter, BottomLeft }

    /// <summary>A label style; ToXML and FromXML round-trip it, FromXML of null, "" or other text returns false.</summary>
    public class TextStyle
    {
        public bool Bold { get; set; }
        public bool Underline { get; set; }
        public bool Italic { get; set; }
        public double FontHeight { get; set; } = 3;
        public string FontName { get; set; } = "微软雅黑";
        public Color ForeColor { get; set; } = Color.Black;
        public TextAlignment Alignment { get; set; }

        public string ToXML() => new System.Xml.Linq.XElement("TextStyle",
            new System.Xml.Linq.XElement("Bold", Bold), new System.Xml.Linq.XElement("Underline", Underline),
            new System.Xml.Linq.XElement("Italic", Italic), new System.Xml.Linq.XElement("FontHeight", FontHeight),
            new System.Xml.Linq.XElement("FontName", FontName), new System.Xml.Linq.XElement("ForeColor", ForeColor.ToArgb()),
            new System.Xml.Linq.XElement("Alignment", Alignment)).ToString();

        public bool FromXML(string xml)
        {
            try
            {
                var e = System.Xml.Linq.XElement.Parse(xml);
                Bold = (bool)e.Element("Bold");
                Underline = (bool)e.Element("Underline");
                Italic = (bool)e.Element("Italic");
                FontHeight = (double)e.Element("FontHeight");
                FontName = (string)e.Element("FontName");
                ForeColor = Color.FromArgb((int)e.Element("ForeColor"));
                Alignment = (TextAlignment)Enum.Parse(typeof(TextAlignment), (string)e.Element("Alignment"));
                return true;
            }
            catch (Exception ex) when (ex is System.Xml.XmlException || ex is ArgumentException || ex is FormatException || ex is NullReferenceException)
            {
                return false;
            }
        }
    }

    public enum DatasetType { Tabular, Point, Line, Region, CAD, Network }

    public enum CursorType { Static, Dynamic }

    public enum EditType { AddNew, Modify, Delete }

    /// <summary>
    /// Records edits so they can be undone: AddNew (given right after Recordset.AddNew) is undone by deleting the
    /// record once added, Modify by restoring the values it had, Delete by adding the record back.
    /// </summary>
    public class EditHistory
    {
        private readonly Stack<System.Action> undo = new Stack<System.Action>();

        public int Capacity { get; set; }

        public bool Add(EditType type, Recordset recordset, bool isCurrentOnly)
        {
            DatasetVector dataset = recordset.Dataset;
            DataRow row = recordset.Editing ?? recordset.Current;
            object[] before = row.RowState == DataRowState.Detached ? null : row.ItemArray;
            switch (type)
            {
                case EditType.AddNew:
                    undo.Push(() => { if (row.RowState != DataRowState.Detached) row.Delete(); });
                    break;
                case EditType.Modify:
                    if (before != null) undo.Push(() => { if (row.RowState != DataRowState.Detached) { row.ItemArray = before; dataset.Forget(row); } });
                    break;
                case EditType.Delete:
                    undo.Push(() => dataset.Table.Rows.Add(before));
                    break;
            }
            undoneIn.Add(dataset.Datasource);
            return true;
        }

        private readonly HashSet<Datasource> undoneIn = new HashSet<Datasource>();

        public bool CanUndo => undo.Count > 0;

        /// <summary>Undoes the last recorded edit and writes the datasource file.</summary>
        public bool Undo()
        {
            if (undo.Count == 0) return false;
            undo.Pop()();
            foreach (Datasource datasource in undoneIn) datasource.Save();
            return true;
        }
    }

    public enum SpatialQueryMode { None, Contain }

    public enum StatisticMode { Sum }

    /// <summary>A query: attribute filter, result fields, group-by (one record per distinct group), order-by
    /// ("field asc|desc") and an optional spatial object (Rectangle2D or GeoRegion) that must contain each record.</summary>
    public class QueryParameter
    {
        public string AttributeFilter { get; set; }
        public string[] ResultFields { get; set; }
        public string[] GroupBy { get; set; }
        public string[] OrderBy { get; set; }
        public CursorType CursorType { get; set; }
        public SpatialQueryMode SpatialQueryMode { get; set; }
        public object SpatialQueryObject { get; set; }
    }

    public class FieldInfo
    {
        internal FieldInfo(DataColumn column)
        {
            Name = column.ColumnName;
            Caption = column.Caption;
            IsSystemField = Name.StartsWith("Sm", StringComparison.OrdinalIgnoreCase);
        }
        public string Name { get; }
        public string Caption { get; }
        public bool IsSystemField { get; }
    }

    public class FieldInfos : List<FieldInfo>
    {
        internal FieldInfos(IEnumerable<DataColumn> columns) : base(columns.Where(c => c.ColumnName != "SmGeometry").Select(c => new FieldInfo(c))) { }
    }

    public class Datasource
    {
        internal readonly DataSet Data;

        /// <summary>An empty datasource held in memory only.</summary>
        public Datasource() : this(new DataSet("Datasource")) { }

        private Datasource(DataSet data)
        {
            Data = data;
            Datasets = new Datasets(this);
            DataTable register = data.Tables["_datasets"];
            if (register == null) return;
            foreach (DataRow row in register.Rows)
            {
                DataTable table = data.Tables[(string)row["Name"]];
                var type = (DatasetType)Enum.Parse(typeof(DatasetType), (string)row["Type"]);
                Datasets.Add(new DatasetVector(this, table, type, row["Caption"] as string));
            }
        }

        /// <summary>The file it was read from; null for one held in memory.</summary>
        internal string FilePath { get; private set; }

        public static Datasource Open(string path)
        {
            var data = new DataSet();
            data.ReadXml(path, XmlReadMode.ReadSchema);
            return new Datasource(data) { FilePath = path };
        }

        public Datasets Datasets { get; }

        internal DataTable Register => Data.Tables["_datasets"];

        /// <summary>Writes every dataset back to the datasource file (nothing for one held in memory).</summary>
        internal void Save()
        {
            Data.AcceptChanges();
            if (FilePath != null) Data.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }
    }

    public class DatasetVectorInfo
    {
        public string Name { get; set; }
        public DatasetType Type { get; set; }
    }

    public class Datasets : IEnumerable<Dataset>
    {
        private readonly List<Dataset> items = new List<Dataset>();
        private readonly Datasource owner;
        internal Datasets(Datasource owner) { this.owner = owner; }

        /// <summary>The name itself when no dataset has it, otherwise the name with the first free number.</summary>
        public string GetAvailableDatasetName(string name)
        {
            string free = name;
            for (int i = 1; this[free] != null; i++) free = name + "_" + i;
            return free;
        }

        /// <summary>A new empty dataset (SmID and geometry; a CAD dataset also keeps each record's source layer).</summary>
        public DatasetVector Create(DatasetVectorInfo info)
        {
            var table = new DataTable(info.Name);
            table.Columns.Add("SmID", typeof(int));
            table.Columns.Add("SmGeometry", typeof(string));
            if (info.Type == DatasetType.CAD) table.Columns.Add("Layer", typeof(string));
            owner.Data.Tables.Add(table);
            owner.Register?.Rows.Add(info.Name, info.Type.ToString(), info.Name);
            var dataset = new DatasetVector(owner, table, info.Type, info.Name);
            Add(dataset);
            return dataset;
        }

        public bool Contains(string name) => this[name] != null;

        /// <summary>Removes the dataset (and a network's node dataset) from the datasource and its file.</summary>
        public bool Delete(string name)
        {
            if (!(this[name] is DatasetVector dataset)) return false;
            if (dataset.ChildDataset != null) Delete(dataset.ChildDataset.Name);
            items.Remove(dataset);
            owner.Data.Tables.Remove(dataset.Table);
            foreach (DataRow row in owner.Register?.Select($"Name = '{name.Replace("'", "''")}'") ?? new DataRow[0]) row.Delete();
            owner.Save();
            return true;
        }

        internal void Add(Dataset dataset) => items.Add(dataset);
        /// <summary>Null for a missing name.</summary>
        public Dataset this[string name] => items.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<Dataset> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public abstract class Dataset
    {
        public string Name { get; protected set; }
        public DatasetType Type { get; protected set; }
        /// <summary>The caption its layer shows (stand-in: kept with the dataset in the file).</summary>
        public string Caption { get; protected set; }
    }

    public class DatasetVector : Dataset
    {
        internal readonly DataTable Table;
        private readonly Dictionary<DataRow, Geometry> geometries = new Dictionary<DataRow, Geometry>();

        internal readonly Datasource Datasource;

        internal DatasetVector(Datasource datasource, DataTable table, DatasetType type, string caption)
        {
            Datasource = datasource;
            Table = table;
            Name = table.TableName;
            Type = type;
            Caption = string.IsNullOrEmpty(caption) ? Name : caption;
        }

        public int RecordCount => Table.Rows.Count;

        internal Rectangle2D Bounds
        {
            get
            {
                var envelope = new Envelope();
                foreach (DataRow row in Table.Rows)
                {
                    Geometry g = GetGeometry(row);
                    if (g != null) envelope.ExpandToInclude(g.Nts.EnvelopeInternal);
                }
                return new Rectangle2D(envelope.MinX, envelope.MinY, envelope.MaxX, envelope.MaxY);
            }
        }

        internal void Forget(DataRow row) => geometries.Remove(row);

        internal void SetGeometry(DataRow row, Geometry geometry)
        {
            row["SmGeometry"] = geometry.Nts.AsText();
            geometries.Remove(row);
        }

        /// <summary>An empty recordset (for AddNew) or one of every record.</summary>
        public Recordset GetRecordset(bool isEmpty, CursorType cursorType) =>
            new Recordset(this, isEmpty ? new List<DataRow>() : Select(""));

        /// <summary>The geometry of a row, parsed once from its WKT; its ID is the row's SmID.</summary>
        internal Geometry GetGeometry(DataRow row)
        {
            if (!geometries.TryGetValue(row, out Geometry g))
            {
                string wkt = row["SmGeometry"] as string;
                g = string.IsNullOrEmpty(wkt) ? null : Geometry.FromNts(new WKTReader().Read(wkt));
                if (g != null) g.ID = (int)row["SmID"];
                geometries[row] = g;
            }
            return g;
        }

        public Recordset Query(string attributeFilter, CursorType cursorType) => new Recordset(this, Select(attributeFilter));

        /// <summary>Adds the source's fields (name, type, caption) that this dataset lacks; the link fields are not used.</summary>
        public bool AppendFields(DatasetVector source, string sourceLinkField, string targetLinkField, string[] fields)
        {
            foreach (string name in fields)
            {
                DataColumn column = source.Table.Columns[name];
                if (column != null && !Table.Columns.Contains(name)) Table.Columns.Add(column.ColumnName, column.DataType).Caption = column.Caption;
            }
            return true;
        }

        /// <summary>Copies the records of the recordset: geometry and the fields of the same name; a CAD dataset notes their dataset.</summary>
        public bool Append(Recordset source)
        {
            int id = Table.Rows.Count == 0 ? 0 : Table.Rows.Cast<DataRow>().Max(r => (int)r["SmID"]);
            for (source.MoveFirst(); !source.IsEOF; source.MoveNext())
            {
                DataRow from = source.Current, row = Table.NewRow();
                foreach (DataColumn column in Table.Columns)
                    if (column.ColumnName != "SmID" && from.Table.Columns.Contains(column.ColumnName)) row[column] = from[column.ColumnName];
                row["SmID"] = ++id;
                if (Type == DatasetType.CAD) row["Layer"] = source.Dataset.Name;
                Table.Rows.Add(row);
            }
            Datasource.Save();
            return true;
        }

        internal Recordset QueryIDs(IEnumerable<int> ids) => new Recordset(this, Select("").Where(r => ids.Contains((int)r["SmID"])).ToList());

        /// <summary>For a network, its node dataset.</summary>
        public DatasetVector ChildDataset { get; internal set; }

        public Recordset Query(int[] smIds, CursorType cursorType) => QueryIDs(smIds);

        /// <summary>The records whose field holds one of the values.</summary>
        public Recordset Query(int[] ids, string idFieldName, CursorType cursorType) =>
            new Recordset(this, Select("").Where(r => ids.Contains(Convert.ToInt32(r[idFieldName]))).ToList());

        /// <summary>Every record's geometry as a feature, keyed by SmID.</summary>
        public Dictionary<int, Feature> GetAllFeatures() => Select("").ToDictionary(r => (int)r["SmID"], r => new Feature(GetGeometry(r)));

        public FieldInfos FieldInfos => new FieldInfos(Table.Columns.Cast<DataColumn>());

        public double Statistic(string fieldName, StatisticMode mode) => Query("", CursorType.Static).Statistic(fieldName, mode);

        public Recordset Query(QueryParameter parameter)
        {
            IEnumerable<DataRow> rows = Select(parameter.AttributeFilter);
            if (parameter.SpatialQueryMode == SpatialQueryMode.Contain && parameter.SpatialQueryObject != null)
            {
                NtsGeometry area = parameter.SpatialQueryObject is Rectangle2D r
                    ? Geometry.Factory.ToGeometry(new Envelope(r.Left, r.Right, r.Bottom, r.Top))
                    : ((Geometry)parameter.SpatialQueryObject).Nts;
                rows = rows.Where(row => GetGeometry(row) is Geometry g && area.Contains(g.Nts));
            }
            if (parameter.GroupBy != null && parameter.GroupBy.Length > 0)
                rows = rows.GroupBy(row => string.Join("\u0001", parameter.GroupBy.Select(f => Convert.ToString(row[f.Trim()])))).Select(g => g.First());
            foreach (string order in Enumerable.Reverse(parameter.OrderBy ?? new string[0]))
            {
                string[] words = order.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Func<DataRow, object> key = row => row[words[0]] == DBNull.Value ? null : row[words[0]];
                rows = words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase)
                    ? rows.OrderByDescending(key).ToList() : rows.OrderBy(key).ToList();
            }
            return new Recordset(this, rows.ToList(), parameter.ResultFields);
        }

        public Recordset Query(Geometry geometry, double bufferDistance, CursorType cursorType) =>
            Query(geometry, bufferDistance, null, cursorType);

        /// <summary>Records that meet the filter and touch the geometry grown by the buffer distance.</summary>
        public Recordset Query(Geometry geometry, double bufferDistance, string attributeFilter, CursorType cursorType)
        {
            NtsGeometry area = bufferDistance > 0 ? geometry.Nts.Buffer(bufferDistance) : geometry.Nts;
            var rows = Select(attributeFilter).Where(r => GetGeometry(r) is Geometry g && area.Intersects(g.Nts));
            return new Recordset(this, rows.ToList());
        }

        private static readonly Regex Between = new Regex(@"([\w\.]+)\s+between\s+('[^']*'|[^\s]+)\s+and\s+('[^']*'|[^\s]+)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Rows meeting a filter in the engine's SQL dialect, handed to System.Data's expression engine
        /// (field names match without regard to case). BETWEEN is rewritten to two comparisons and != to &lt;&gt;.
        /// An invalid filter selects nothing.
        /// </summary>
        internal List<DataRow> Select(string attributeFilter)
        {
            if (string.IsNullOrWhiteSpace(attributeFilter)) return Table.Rows.Cast<DataRow>().ToList();
            string filter = Between.Replace(attributeFilter, "($1 >= $2 AND $1 <= $3)").Replace("!=", "<>");
            try
            {
                return Table.Select(filter, "SmID").ToList();
            }
            catch (Exception e) when (e is EvaluateException || e is SyntaxErrorException || e is InvalidCastException || e is FormatException || e is ArgumentException)
            {
                return new List<DataRow>();
            }
        }
    }

    public class Recordset : IDisposable
    {
        private readonly List<DataRow> rows;
        private readonly string[] resultFields;
        private int position;

        internal Recordset(DatasetVector dataset, List<DataRow> rows, string[] resultFields = null)
        {
            Dataset = dataset;
            this.rows = rows;
            this.resultFields = resultFields;
        }

        /// <summary>The result fields, all fields when none were asked for.</summary>
        public FieldInfos GetFieldInfos() => new FieldInfos(resultFields == null || resultFields.Length == 0
            ? Dataset.Table.Columns.Cast<DataColumn>() : resultFields.Select(f => Dataset.Table.Columns[f.Trim()]).Where(c => c != null));

        /// <summary>The sum of the field over every record; NULL counts as 0.</summary>
        public double Statistic(string fieldName, StatisticMode mode) =>
            rows.Sum(r => r[fieldName] == DBNull.Value ? 0 : Convert.ToDouble(r[fieldName]));

        public DatasetVector Dataset { get; }
        public int RecordCount => rows.Count;
        public bool IsEmpty => rows.Count == 0;
        public bool IsEOF => position >= rows.Count;
        public bool MoveFirst() { position = 0; return !IsEOF; }
        public bool MoveNext() { if (!IsEOF) position++; return !IsEOF; }
        /// <summary>The SmID of the current record; -1 past the last one.</summary>
        public int GetID() => IsEOF ? -1 : (int)rows[position]["SmID"];
        internal DataRow Current => rows[position];
        internal DataRow Editing => editing;

        private DataRow editing;

        public bool SeekID(int id)
        {
            int index = rows.FindIndex(r => (int)r["SmID"] == id);
            if (index >= 0) position = index;
            return index >= 0;
        }

        /// <summary>Starts a new record with the geometry; Update adds it to the dataset and makes it current.</summary>
        public bool AddNew(Geometry geometry)
        {
            DataTable table = Dataset.Table;
            editing = table.NewRow();
            editing["SmID"] = table.Rows.Count == 0 ? 1 : table.Rows.Cast<DataRow>().Max(r => (int)r["SmID"]) + 1;
            if (geometry != null) Dataset.SetGeometry(editing, geometry);
            return true;
        }

        public bool Edit()
        {
            if (editing == null && !IsEOF) editing = rows[position];
            return editing != null;
        }

        /// <summary>Sets a field of the record being added or edited; the field name matches without regard to case.</summary>
        public bool SetFieldValue(string fieldName, object value)
        {
            editing[fieldName] = value ?? DBNull.Value;
            return true;
        }

        /// <summary>Ends AddNew or Edit and writes the datasource file.</summary>
        public bool Update()
        {
            if (editing == null) return false;
            if (editing.RowState == DataRowState.Detached)
            {
                Dataset.Table.Rows.Add(editing);
                rows.Add(editing);
                position = rows.Count - 1;
            }
            editing = null;
            Dataset.Datasource.Save();
            return true;
        }

        /// <summary>Deletes the current record; the cursor moves on to the next one.</summary>
        public bool Delete()
        {
            if (IsEOF) return false;
            rows[position].Delete();
            rows.RemoveAt(position);
            Dataset.Datasource.Save();
            return true;
        }

        public bool DeleteAll()
        {
            foreach (DataRow row in rows) row.Delete();
            rows.Clear();
            Dataset.Datasource.Save();
            return true;
        }
        /// <summary>Null for NULL; the field name matches without regard to case.</summary>
        public object GetFieldValue(string fieldName)
        {
            object value = rows[position][fieldName];
            return value == DBNull.Value ? null : value;
        }
        public Geometry GetGeometry() => Dataset.GetGeometry(rows[position])?.Clone();
        public double GetDouble(string fieldName) => Convert.ToDouble(GetFieldValue(fieldName) ?? 0d);
        public short GetInt16(string fieldName) => Convert.ToInt16(GetFieldValue(fieldName) ?? 0);
        public string GetString(string fieldName) => Convert.ToString(GetFieldValue(fieldName));

        /// <summary>Sets the geometry of the record being added or edited.</summary>
        public bool SetGeometry(Geometry geometry)
        {
            Dataset.SetGeometry(editing ?? Current, geometry);
            return true;
        }
        public void Close() { }
        public void Dispose() { }
    }
}
