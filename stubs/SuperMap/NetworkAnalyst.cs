// Stand-in for the GIS engine's network analysis (SuperMap.Analyst.NetworkAnalyst), which is not to be had.
// A network is built from pipes and nodes joined by codes (pipe from/to code = node code): the node
// (child) dataset gets an integer SmNodeID per node, the node fields and SmX/SmY; the edge dataset gets
// the edge ID field, SmFNode/SmTNode, SmLength and the pipe fields.
// Direction field convention (the sample data follows it): 0 = flow from SmFNode to SmTNode (the digitised
// direction), 1 = flow from SmTNode to SmFNode, 2 = closed (the edge is not passed), any other value =
// undetermined (flow either way).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SuperMap.Data;

namespace SuperMap.Analyst.NetworkAnalyst
{
    public static class NetworkBuilder
    {
        /// <summary>Builds the network into the target datasource; pipes whose codes match no node are left out.</summary>
        public static DatasetVector BuildNetwork(DatasetVector lines, DatasetVector points, string edgeIdField, string fromNodeField, string toNodeField, string nodeCodeField, Datasource target, string name)
        {
            DatasetVector nodes = target.Datasets.Create(new DatasetVectorInfo { Name = target.Datasets.GetAvailableDatasetName(name + "_Node"), Type = DatasetType.Point });
            nodes.Table.Columns.Add("SmNodeID", typeof(int));
            nodes.AppendFields(points, null, null, points.FieldInfos.Where(f => !f.IsSystemField).Select(f => f.Name).ToArray());
            nodes.Table.Columns.Add("SmX", typeof(double));
            nodes.Table.Columns.Add("SmY", typeof(double));
            var ids = new Dictionary<string, int>();
            foreach (DataRow point in points.Select(""))
            {
                string code = Convert.ToString(point[nodeCodeField]);
                if (string.IsNullOrEmpty(code) || ids.ContainsKey(code)) continue;
                ids[code] = ids.Count + 1;
                DataRow row = nodes.Table.NewRow();
                foreach (DataColumn c in points.Table.Columns)
                    if (nodes.Table.Columns.Contains(c.ColumnName) && c.ColumnName != "SmID") row[c.ColumnName] = point[c];
                row["SmID"] = row["SmNodeID"] = ids[code];
                var p = (NetTopologySuite.Geometries.Point)points.GetGeometry(point).Nts;
                row["SmX"] = p.X;
                row["SmY"] = p.Y;
                nodes.Table.Rows.Add(row);
            }

            DatasetVector edges = target.Datasets.Create(new DatasetVectorInfo { Name = name, Type = DatasetType.Network });
            edges.AppendFields(lines, null, null, lines.FieldInfos.Where(f => !f.IsSystemField).Select(f => f.Name).ToArray());
            edges.Table.Columns.Add("SmFNode", typeof(int));
            edges.Table.Columns.Add("SmTNode", typeof(int));
            edges.Table.Columns.Add("SmLength", typeof(double));
            foreach (DataRow line in lines.Select(""))
            {
                if (!ids.TryGetValue(Convert.ToString(line[fromNodeField]), out int from) || !ids.TryGetValue(Convert.ToString(line[toNodeField]), out int to)) continue;
                DataRow row = edges.Table.NewRow();
                foreach (DataColumn c in lines.Table.Columns)
                    if (edges.Table.Columns.Contains(c.ColumnName)) row[c.ColumnName] = line[c];
                row["SmFNode"] = from;
                row["SmTNode"] = to;
                row["SmLength"] = lines.GetGeometry(line).Nts.Length;
                edges.Table.Rows.Add(row);
            }
            edges.ChildDataset = nodes;
            target.Save();
            return edges;
        }
    }

    public class FacilityAnalystSetting
    {
        public DatasetVector NetworkDataset { get; set; }
        public string NodeIDField { get; set; }
        public string EdgeIDField { get; set; }
        public string FNodeIDField { get; set; }
        public string TNodeIDField { get; set; }
        public string DirectionField { get; set; }
        public double Tolerance { get; set; }
        public WeightFieldInfos WeightFieldInfos { get; set; }
    }

    public class WeightFieldInfo
    {
        public string Name { get; set; }
        public string FTWeightField { get; set; }
        public string TFWeightField { get; set; }
    }

    public class WeightFieldInfos : List<WeightFieldInfo>
    {
    }

    public class FacilityAnalystResult
    {
        public int[] Nodes { get; internal set; }
        public int[] Edges { get; internal set; }
    }

    public class FacilityAnalyst : IDisposable
    {
        private class Edge
        {
            public int ID, From, To, Direction;
            public double FT = 1, TF = 1;
            public int Other(int node) => node == From ? To : From;
            /// <summary>True when water may flow along the edge out of the node.</summary>
            public bool FlowsFrom(int node) => Direction == 2 ? false : Direction == 0 ? node == From : Direction == 1 ? node == To : true;
        }

        private List<Edge> edges = new List<Edge>();

        public FacilityAnalystSetting AnalystSetting { get; set; }

        /// <summary>Reads the edges of the network dataset with their ends, direction and weights.</summary>
        public bool Load()
        {
            FacilityAnalystSetting s = AnalystSetting;
            edges = s.NetworkDataset.Select("").Select(r => new Edge
            {
                ID = Convert.ToInt32(r[s.EdgeIDField]),
                From = Convert.ToInt32(r[s.FNodeIDField]),
                To = Convert.ToInt32(r[s.TNodeIDField]),
                Direction = r[s.DirectionField] == DBNull.Value ? 3 : Convert.ToInt32(r[s.DirectionField]),
            }).ToList();
            return edges.Count > 0;
        }

        private void Weigh(string weightName)
        {
            WeightFieldInfo w = AnalystSetting.WeightFieldInfos?.FirstOrDefault(i => i.Name == weightName);
            if (w == null) return;
            var rows = AnalystSetting.NetworkDataset.Select("").ToDictionary(r => Convert.ToInt32(r[AnalystSetting.EdgeIDField]));
            foreach (Edge e in edges)
            {
                e.FT = Convert.ToDouble(rows[e.ID][w.FTWeightField]);
                e.TF = Convert.ToDouble(rows[e.ID][w.TFWeightField]);
            }
        }

        /// <summary>
        /// The least-weight path joining the two edges, whatever the flow direction (closed edges are not
        /// passed): its edges from the start edge to the end edge and its nodes; null when they don't connect.
        /// </summary>
        public FacilityAnalystResult FindPathFromEdges(int startEdgeId, int endEdgeId, string weightName, bool isUncertainDirectionValid)
        {
            Weigh(weightName);
            Edge start = edges.FirstOrDefault(e => e.ID == startEdgeId), end = edges.FirstOrDefault(e => e.ID == endEdgeId);
            if (start == null || end == null) return null;
            if (start == end) return new FacilityAnalystResult { Edges = new[] { start.ID }, Nodes = new[] { start.From, start.To } };
            var cost = new Dictionary<int, double> { [start.From] = 0, [start.To] = 0 };
            var via = new Dictionary<int, Edge>();
            var open = new HashSet<int> { start.From, start.To };
            while (open.Count > 0)
            {
                int node = open.OrderBy(n => cost[n]).First();
                open.Remove(node);
                if (node == end.From || node == end.To)
                {
                    var path = new List<Edge> { end };
                    var nodes = new List<int> { end.Other(node), node };
                    for (int n = node; via.ContainsKey(n); n = via[n].Other(n))
                    {
                        path.Insert(0, via[n]);
                        nodes.Insert(0, via[n].Other(n));
                    }
                    path.Insert(0, start);
                    nodes.Insert(0, start.Other(nodes[0]));
                    return new FacilityAnalystResult { Edges = path.Select(e => e.ID).ToArray(), Nodes = nodes.ToArray() };
                }
                foreach (Edge e in edges.Where(e => e != start && e.Direction != 2 && (e.From == node || e.To == node)))
                {
                    int next = e.Other(node);
                    double c = cost[node] + (node == e.From ? e.FT : e.TF);
                    if (cost.TryGetValue(next, out double known) && known <= c) continue;
                    cost[next] = c;
                    via[next] = e;
                    open.Add(next);
                }
            }
            return null;
        }

        /// <summary>
        /// Walking against the flow from the edge, the first facility nodes met on each way upstream (their edges
        /// passed included); null when none is met.
        /// </summary>
        public FacilityAnalystResult FindCriticalFacilitiesUpFromEdge(int[] facilityNodeIds, int edgeId, bool isUncertainDirectionValid)
        {
            Edge burst = edges.FirstOrDefault(e => e.ID == edgeId);
            if (burst == null) return null;
            var facilities = new HashSet<int>(facilityNodeIds);
            var found = new List<int>();
            var passed = new List<int> { burst.ID };
            var seen = new HashSet<int>();
            var queue = new Queue<int>(new[] { burst.From, burst.To }.Where(burst.FlowsFrom));
            while (queue.Count > 0)
            {
                int node = queue.Dequeue();
                if (!seen.Add(node)) continue;
                if (facilities.Contains(node)) { found.Add(node); continue; }
                foreach (Edge e in edges.Where(e => e != burst && (e.From == node || e.To == node) && e.FlowsFrom(e.Other(node))))
                {
                    passed.Add(e.ID);
                    queue.Enqueue(e.Other(node));
                }
            }
            return found.Count == 0 ? null : new FacilityAnalystResult { Nodes = found.ToArray(), Edges = passed.Distinct().ToArray() };
        }

        public void Dispose() { }
    }
}
