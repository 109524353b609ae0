// Stand-in for the GIS engine's data export (SuperMap.Data.Conversion), which is not to be had.
// CSV is written here; SHP is handed to NetTopologySuite.IO.Esri.Shapefile; SimpleJson is a plain JSON
// of the features' fields and geometry (WKT). No served package writes DWG, so a DWG export is written
// as AutoCAD's text exchange format (DXF) of the chosen version: POINT and LINE entities, one layer per
// source dataset. GDB and MDB have no served writer: those settings come back in FailedSettings.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;

namespace SuperMap.Data.Conversion
{
    public enum FileType { None, CSV, SHP, SimpleJson, GDB, MDB, DWG }

    public enum CADVersion { AutoCAD12, AutoCAD13, AutoCAD14, AutoCAD2000, AutoCAD2004, AutoCAD2007 }

    public enum Charset { UTF8, GB18030 }

    /// <summary>One export: the dataset (SourceData) to a file; the file type's extension is added to a path without one.</summary>
    public class ExportSetting
    {
        public FileType TargetFileType { get; set; }
        public string TargetFilePath { get; set; }
        public object SourceData { get; set; }
        public bool IsOverwrite { get; set; } = true;
    }

    public class ExportSettingCSV : ExportSetting
    {
        public bool IsExportFieldName { get; set; }
        public string[] IgnoreFieldNames { get; set; }
        public Charset TargetFileCharset { get; set; }
    }

    public class ExportSettingDWG : ExportSetting
    {
        public CADVersion Version { get; set; }
        public bool ExportingExternalData { get; set; }
        public bool ExportingXRecord { get; set; }
    }

    public class ExportResult
    {
        public ExportSetting[] SucceedSettings { get; internal set; }
        public ExportSetting[] FailedSettings { get; internal set; }
    }

    public class DataExport
    {
        private static readonly Dictionary<FileType, string> Extensions = new Dictionary<FileType, string>
        {
            [FileType.CSV] = ".csv", [FileType.SHP] = ".shp", [FileType.SimpleJson] = ".json", [FileType.DWG] = ".dxf",
        };
        private static readonly Dictionary<CADVersion, string> AcadVer = new Dictionary<CADVersion, string>
        {
            [CADVersion.AutoCAD12] = "AC1009", [CADVersion.AutoCAD13] = "AC1012", [CADVersion.AutoCAD14] = "AC1014",
            [CADVersion.AutoCAD2000] = "AC1015", [CADVersion.AutoCAD2004] = "AC1018", [CADVersion.AutoCAD2007] = "AC1021",
        };

        public List<ExportSetting> ExportSettings { get; } = new List<ExportSetting>();

        /// <summary>Runs every setting; a setting whose writing fails, or whose type has no writer, is in FailedSettings.</summary>
        public ExportResult Run()
        {
            var done = new List<ExportSetting>();
            var failed = new List<ExportSetting>();
            foreach (ExportSetting setting in ExportSettings)
            {
                try
                {
                    if (!(setting.SourceData is DatasetVector dv) || !Extensions.ContainsKey(setting.TargetFileType)) throw new NotSupportedException();
                    string path = Path.HasExtension(setting.TargetFilePath) ? setting.TargetFilePath : setting.TargetFilePath + Extensions[setting.TargetFileType];
                    if (File.Exists(path) && !setting.IsOverwrite) throw new IOException(path);
                    var rows = dv.Select("");
                    var fields = dv.FieldInfos.Where(f => !f.IsSystemField).Select(f => f.Name).ToList();
                    switch (setting.TargetFileType)
                    {
                        case FileType.CSV: WriteCsv(setting as ExportSettingCSV, path, rows, fields); break;
                        case FileType.SHP: WriteShp(dv, path, rows, fields); break;
                        case FileType.SimpleJson: WriteJson(dv, path, rows, fields); break;
                        case FileType.DWG: WriteDxf(dv, path, rows, (setting as ExportSettingDWG)?.Version ?? CADVersion.AutoCAD12); break;
                    }
                    done.Add(setting);
                }
                catch (Exception e) when (e is NotSupportedException || e is IOException || e is ArgumentException || e is InvalidOperationException || e is ShapefileException)
                {
                    failed.Add(setting);
                }
            }
            return new ExportResult { SucceedSettings = done.ToArray(), FailedSettings = failed.ToArray() };
        }

        private static string Text(object value) => value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>A header row (when asked) and one row per record; the ignored fields (any case) are left out.</summary>
        private static void WriteCsv(ExportSettingCSV csv, string path, List<DataRow> rows, List<string> fields)
        {
            var ignored = new HashSet<string>(csv?.IgnoreFieldNames ?? new string[0], StringComparer.OrdinalIgnoreCase);
            fields = fields.Where(f => !ignored.Contains(f)).ToList();
            Func<string, string> quote = s => s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            var lines = new List<string>();
            if (csv == null || csv.IsExportFieldName) lines.Add(string.Join(",", fields.Select(quote)));
            lines.AddRange(rows.Select(r => string.Join(",", fields.Select(f => quote(Text(r[f]))))));
            Encoding encoding = csv?.TargetFileCharset == Charset.GB18030 ? Encoding.GetEncoding("GB18030") : new UTF8Encoding(false);
            File.WriteAllLines(path, lines, encoding);
        }

        private static void WriteShp(DatasetVector dv, string path, List<DataRow> rows, List<string> fields)
        {
            // A field empty in every record has no type to write, so it is written as empty text (DBF's blank).
            var empty = new HashSet<string>(fields.Where(f => rows.All(r => r[f] == DBNull.Value)));
            var features = rows.Select(r =>
            {
                var attributes = new AttributesTable();
                // DBF field names hold at most 10 characters: longer ones are cut, e.g. shape_length to shape_leng.
                foreach (string f in fields) attributes.Add(f.Length > 10 ? f.Substring(0, 10) : f, empty.Contains(f) ? "" : r[f] == DBNull.Value ? null : r[f]);
                return new NetTopologySuite.Features.Feature(dv.GetGeometry(r).Nts, attributes);
            }).ToList();
            Shapefile.WriteAllFeatures(features, path);
        }

        private static string Json(string s) =>
            "\"" + string.Concat(s.Select(c => c == '"' ? "\\\"" : c == '\\' ? "\\\\" : c < ' ' ? $"\\u{(int)c:x4}" : c.ToString())) + "\"";

        /// <summary>{"name": dataset, "type": type, "features": [{"SmID": id, fields…, "geometry": WKT}]}</summary>
        private static void WriteJson(DatasetVector dv, string path, List<DataRow> rows, List<string> fields)
        {
            Func<object, string> value = v => v == DBNull.Value ? "null"
                : v is string || v is DateTime ? Json(Text(v is DateTime d ? d.ToString("s") : v)) : Text(v);
            var features = rows.Select(r => "{\"SmID\":" + r["SmID"] + string.Concat(fields.Select(f => "," + Json(f) + ":" + value(r[f])))
                + ",\"geometry\":" + Json(dv.GetGeometry(r)?.Nts.AsText() ?? "") + "}");
            File.WriteAllText(path, "{\"name\":" + Json(dv.Name) + ",\"type\":" + Json(dv.Type.ToString()) + ",\"features\":[\n"
                + string.Join(",\n", features) + "\n]}\n", new UTF8Encoding(false));
        }

        /// <summary>A DXF of the version: points as POINT, every line and ring segment as LINE, on the layer of the record's source dataset.</summary>
        private static void WriteDxf(DatasetVector dv, string path, List<DataRow> rows, CADVersion version)
        {
            var dxf = new StringBuilder();
            Action<int, object> pair = (code, v) => dxf.Append(code).Append("\r\n").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("\r\n");
            pair(0, "SECTION"); pair(2, "HEADER"); pair(9, "$ACADVER"); pair(1, AcadVer[version]); pair(0, "ENDSEC");
            pair(0, "SECTION"); pair(2, "ENTITIES");
            foreach (DataRow row in rows)
            {
                string layer = row.Table.Columns.Contains("Layer") ? Text(row["Layer"]) : dv.Name;
                NetTopologySuite.Geometries.Geometry g = dv.GetGeometry(row)?.Nts;
                if (g == null) continue;
                if (g is NetTopologySuite.Geometries.Point p)
                {
                    pair(0, "POINT"); pair(8, layer); pair(10, p.X); pair(20, p.Y); pair(30, 0);
                    continue;
                }
                var lines = g is IPolygonal ? g.Boundary : g;
                for (int i = 0; i < lines.NumGeometries; i++)
                {
                    Coordinate[] c = lines.GetGeometryN(i).Coordinates;
                    for (int k = 1; k < c.Length; k++)
                    {
                        pair(0, "LINE"); pair(8, layer);
                        pair(10, c[k - 1].X); pair(20, c[k - 1].Y); pair(30, 0);
                        pair(11, c[k].X); pair(21, c[k].Y); pair(31, 0);
                    }
                }
            }
            pair(0, "ENDSEC"); pair(0, "EOF");
            File.WriteAllText(path, dxf.ToString(), Encoding.ASCII);
        }
    }
}
