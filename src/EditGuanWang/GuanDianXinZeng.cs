/*
 * Adds a pipe node to the map, and can split a pipe at that node. A double-click on the map sets
 * the node position: when the checkbox is on, the click moves onto the nearest pipe and that
 * pipe's SMID is kept, and a red marker is drawn on the tracking layer. Do writes the node record.
 * With the box on, it also writes two new pipes that meet at the node and deletes the old pipe.
 * Each write is entered in an EditHistory so that a failure can undo the earlier steps. OnLoad
 * subscribes the double-click handler and AfterClose removes it.
 */
using SuperMap.Data;
using SuperMap.Mapping;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.Commons;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public partial class GuanDianXinZeng : ConditionPanel
    {
        /// <summary>
        /// The point from the last double-click; null means nothing has been picked yet, and Do
        /// refuses in that case.
        /// </summary>
        GeoPoint _geoPoint = null;
        /// <summary>
        /// SMID of the pipe nearest the last checked pick; 0 means no pipe was found, which blocks
        /// the split in Do.
        /// </summary>
        int gxSMID=0;
        /// <summary>
        /// Layer list; both the double-click handler and Do need exactly one layer selected in it.
        /// </summary>
        LayerWithDataListPanel LayerPanel;

        public GuanDianXinZeng()
        {
            ConditionPanelName = "新增管点信息";

            this.SetSize(300, 400);
            InitializeComponent();

            this.IsShowResultWindow = false;

            LayerPanel = new LayerWithDataListPanel();
            LayerPanel.LoadToVector(false, false, false);
            // panel1 is docked at the top by the designer, so the layer list sits above the
            // checkbox.
            panel1.Controls.Add(LayerPanel);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The handler stays attached until AfterClose removes it; without that removal, a
            // closed panel would still react to map double-clicks.
            base.MapControl.MouseDoubleClick += MapControl_MouseDoubleClick;
        }
        private void MapControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Zero or several selected layers are both rejected before any point is taken.
            if (LayerPanel.SelectLayers.Count !=1)
            {
                Sunny.UI.UIMessageTip.ShowError("请选择需要编辑的图层");
                return;
            }

            Point2D _pt2d = base.MapControl.Map.PixelToMap(new System.Drawing.Point(e.X,e.Y));
            // Each double-click forgets the pipe of the one before; only a pick with the box
            // checked sets it again.
            gxSMID = 0;
            if (uiCBpol.Checked)
            {
                GeoPoint _gePt = new GeoPoint(_pt2d);
                // Finds pipes near the clicked point, with 3 as the query distance.
                Recordset rd = ComsStatic.gsGuanXian.Query(_gePt, 3, CursorType.Static);
                if (rd.RecordCount == 0)
                {
                    Sunny.UI.UIMessageTip.ShowError("当前鼠标双击点附近没有找到管线信息");
                    return;
                }
                double _distance = 0;
                double _distanceMin = double.MaxValue;
                GeoLine _geoLine;
                GeoLine _geoLineMin = new GeoLine();
                rd.MoveFirst();
                while (!rd.IsEOF)
                {
                    _geoLine = (rd.GetGeometry()) as GeoLine;
                    _distance = Geometrist.Distance(_gePt, _geoLine);
                    // The minimum starts above any distance, so the first pipe always counts; on
                    // equal distances the later record wins.
                    if (_distance <= _distanceMin)
                    {
                        _distanceMin = _distance;
                        _geoLineMin = _geoLine;
                        // Keeps the SMID of the current nearest pipe, so after the loop it names
                        // the pipe that Do will split.
                        gxSMID = int.Parse(rd.GetFieldValue("smid").ToString());
                    }
                    rd.MoveNext();
                }

                // The recordset is released before snapping; only the nearest line object is still
                // needed.
                ComsStatic.RecordsetDispose(rd);
                // Replaces the click with the nearest point on that pipe, so the new node lies on
                // the line that will be split.
                _pt2d = Geometrist.NearestPointToVertex(_pt2d, _geoLineMin);
            }
            _geoPoint = new GeoPoint(_pt2d);
            _geoPoint.Style = ComsStatic.geoStyle_Red_Mark5mm;
            // Clearing first keeps only one marker visible, matching the single _geoPoint that Do
            // will use.
            base.MapControl.Map.TrackingLayer.Clear();
            base.MapControl.Map.TrackingLayer.Add(_geoPoint, "jiedian");
            base.MapControl.Map.RefreshTrackingLayer();
        }
    
        public override object Do(DockPanel dockPanel = null)
        {
            if (LayerPanel.SelectLayers.Count != 1 || _geoPoint==null)
            {
                Sunny.UI.UIMessageTip.ShowError("请选择需要新增节点的图层,并在界面中点选节点位置");
                return false;
            }
            EditHistory _editHistory = new EditHistory();
            // A split records seven entries: the node's and each segment's AddNew and Modify,
            // and the deleted pipe.
            _editHistory.Capacity = 7;

            Layer _layer = LayerPanel.SelectLayers[0];
            // The new id is the current maximum plus one; for example, a maximum of 120 gives
            // objectid 121 and bsm equal to the layer's dataset name followed by "121".
            int _id = ComsStatic.GetMaxValueInt(ComsStatic.gsGuanDian, "objectid") + 1;
            string _bsm = _layer.Dataset.Name + _id.ToString();

            // The node goes into gsGuanDian; the chosen layer only supplies the bsm prefix and
            // fldm, and on success the record is also appended to that layer's dataset.
            Recordset rd = ComsStatic.gsGuanDian.GetRecordset(true, SuperMap.Data.CursorType.Dynamic);
            rd.AddNew(_geoPoint);
            // Both entries are recorded before Update, so an undo also covers this node if a later
            // step fails.
            _editHistory.Add(EditType.AddNew, rd, false);
            _editHistory.Add(EditType.Modify, rd, false);
            rd.Edit();

            rd.SetFieldValue("x", _geoPoint.X);
            rd.SetFieldValue("y", _geoPoint.Y);
            rd.SetFieldValue("lrrq", DateTime.Now.ToLocalTime());
            rd.SetFieldValue("bsm", _bsm);
            rd.SetFieldValue("fldm", _layer.Caption);
            rd.SetFieldValue("objectid", _id);

            if (uiCBpol.Checked)
            {
                if (gxSMID==0)
                {
                    Sunny.UI.UIMessageTip.ShowError("请先勾选“限制线上点”后再双击确认位置！");
                    return false;
                }
                try {
                    rd.SetFieldValue("cqbh", "管点新增且打断管线-新增节点");
                    // The node is committed before the pipes are built, because the two new
                    // segments refer to it by _bsm.
                    if (rd.Update()) Commons. LogHelper.Info($"管点新增且打断管线-新增管线节点成功。新节点标识码{_bsm}");
                    else {
                        ComsStatic.EditHistoryUndo(_editHistory);
                        ComsStatic.ShowErrorLog($"{_layer.Caption}新增失败", $"管点新增且打断管线-新增管线节点失败 ");
                        return false;
                    }

                    // The original pipe is opened with a dynamic cursor because it is deleted at
                    // the end.
                    Recordset rdGX = ComsStatic.gsGuanXian.Query(new int[] { gxSMID }, CursorType.Dynamic);
                    // The start node is found by matching bsm to the pipe's qsdh, with single
                    // quotes doubled for the SQL literal; exactly one match is needed, and its
                    // coordinates come from its x and y fields.
                    Recordset rdGD = ComsStatic.gsGuanDian.Query($"bsm='{rdGX.GetString("qsdh")?.Replace("'", "''")}'", CursorType.Static);
                    if (rdGD.RecordCount != 1)
                    {
                        ComsStatic.EditHistoryUndo(_editHistory);
                        ComsStatic.ShowErrorLog($"{_layer.Caption}新增失败", $"管点新增且打断管线-管线起始点号不存在 {rdGX.GetString("qsdh")}");
                        return false;
                    }
                    Point2D _qd2D = new Point2D(rdGD.GetDouble("x"), rdGD.GetDouble("y"));

                    // The same lookup runs for the end node through zddh.
                    rdGD = ComsStatic.gsGuanDian.Query($"bsm='{rdGX.GetString("zddh")?.Replace("'", "''")}'", CursorType.Static);
                    if (rdGD.RecordCount != 1)
                    {
                        ComsStatic.EditHistoryUndo(_editHistory);
                        ComsStatic.ShowErrorLog($"{_layer.Caption}新增失败", $"管点新增且打断管线-管线终点点号不存在 {rdGX.GetString("zddh")}");
                        return false;
                    }
                    Point2D _zd2D = new Point2D(rdGD.GetDouble("x"), rdGD.GetDouble("y"));
                    ComsStatic.RecordsetDispose(rdGD);

                    //插入前半段管线记录
                    Recordset rdGXQ = ComsStatic.gsGuanXian.GetRecordset(true, CursorType.Dynamic);
                    // The first half runs from the start node to the new node and keeps the old
                    // qsdh, so the chain of node ids stays linked.
                    GeoLine _geoLQ = new GeoLine(new Point2Ds(new Point2D[] { _qd2D, _geoPoint.InnerPoint }));

                    rdGXQ.AddNew(_geoLQ);
                    _editHistory.Add(EditType.AddNew, rdGXQ, false);
                    _editHistory.Add(EditType.Modify, rdGXQ, false);
                    rdGXQ.Edit();

                    rdGXQ.SetFieldValue("qsdh", rdGX.GetString("qsdh"));
                    rdGXQ.SetFieldValue("zddh", _bsm);
                    rdGXQ.SetFieldValue("lrrq", DateTime.Now.ToLocalTime());
                    // The pipe diameter gj is copied from the original to both halves.
                    rdGXQ.SetFieldValue("gj", rdGX.GetInt16("gj"));
                    // The maximum is read again for each segment, after the previous one was
                    // committed; for example, a maximum of 500 gives 501 here and 502 for the
                    // second half.
                    _id = ComsStatic.GetMaxValueInt(ComsStatic.gsGuanXian, "objectid") + 1;
                    rdGXQ.SetFieldValue("objectid", _id);
                    rdGXQ.SetFieldValue("fldm", ComsStatic.dvGXCaption);
                    rdGXQ.SetFieldValue("bsm", ComsStatic.dvGXDatasetName + _id.ToString());
                    // cd stores the length rounded to two decimals, while shape_length keeps the
                    // full value.
                    rdGXQ.SetFieldValue("cd", ComsStatic.StringToDouble(_geoLQ.Length, 2));
                    rdGXQ.SetFieldValue("shape_length", _geoLQ.Length);
                    rdGXQ.SetFieldValue("cqbh", "管点新增且打断管线-新增起始管线");

                    if (rdGXQ.Update()) Commons.LogHelper.Info($"管点新增且打断管线-新增起始管线成功 {ComsStatic.dvGXDatasetName + _id.ToString()}。");
                    else {
                        ComsStatic.EditHistoryUndo(_editHistory);
                        ComsStatic.ShowErrorLog($"{_layer.Caption}新增失败", "管点新增且打断管线-新增起始管线失败 ");
                        return false;
                    }

                    //插入后半段管线记录
                    Recordset rdGXZ = ComsStatic.gsGuanXian.GetRecordset(true, CursorType.Dynamic);
                    // The second half runs from the new node to the old end node and keeps the old
                    // zddh.
                    GeoLine _geoLZ = new GeoLine(new Point2Ds(new Point2D[] { _geoPoint.InnerPoint, _zd2D }));

                    rdGXZ.AddNew(_geoLZ);
                    _editHistory.Add(EditType.AddNew, rdGXZ, false);
                    _editHistory.Add(EditType.Modify, rdGXZ, false);
                    rdGXZ.Edit();

                    rdGXZ.SetFieldValue("qsdh", _bsm);
                    rdGXZ.SetFieldValue("zddh", rdGX.GetString("zddh"));
                    rdGXZ.SetFieldValue("lrrq", DateTime.Now.ToLocalTime());
                    rdGXZ.SetFieldValue("gj", rdGX.GetInt16("gj"));
                    _id = ComsStatic.GetMaxValueInt(ComsStatic.gsGuanXian, "objectid") + 1;
                    rdGXZ.SetFieldValue("objectid", _id);
                    rdGXZ.SetFieldValue("fldm", ComsStatic.dvGXCaption);
                    rdGXZ.SetFieldValue("bsm", ComsStatic.dvGXDatasetName + _id.ToString());
                    rdGXZ.SetFieldValue("cd", ComsStatic.StringToDouble(_geoLZ.Length, 2));
                    rdGXZ.SetFieldValue("shape_length", _geoLZ.Length);
                    rdGXZ.SetFieldValue("cqbh", "管点新增且打断管线-新增结束管线");
                    if (rdGXZ.Update()) Commons.LogHelper.Info($"管点新增且打断管线-新增结束管线成功 {ComsStatic.dvGXDatasetName + _id.ToString()}。");
                    else {
                        ComsStatic.EditHistoryUndo(_editHistory);
                        ComsStatic.ShowErrorLog($"{_layer.Caption}新增失败", "管点新增且打断管线-新增结束管线失败 ");
                        return false;
                    }

                    // The deletion is entered before it runs, so an undo can restore the old pipe.
                    _editHistory.Add(EditType.Delete, rdGX, false);

                    //删除原管线
                    if (rdGX.Delete())
                    {
                        ((_layer.Dataset) as DatasetVector).Append(rd);
                        ComsStatic.ShowOKLog($"{_layer.Caption}新增成功", $"删除管线{gxSMID},新增节点{_bsm}");
                    }
                    else
                    {
                        ComsStatic.EditHistoryUndo(_editHistory);
                        ComsStatic.ShowErrorLog("原管线删除失败！", "");
                        return false;
                    }
                } catch (Exception exs) {
                    // Any exception inside the split undoes every step recorded so far.
                    ComsStatic.EditHistoryUndo(_editHistory);
                    ComsStatic.ShowErrorLog($"{_layer.Caption}新增失败！",exs.Message);
                    return false;
                }
            }
            else
            {
                //新增节点
                rd.SetFieldValue("cqbh", "管点新增");
                if (rd.Update())
                {
                    ((_layer.Dataset) as DatasetVector).Append(rd);
                    ComsStatic.ShowOKLog($"{_layer.Caption}新增成功", $"{_bsm}");
                }
                else
                {
                    // On failure the added node is undone, and the code still goes on to the
                    // shared cleanup and returns null.
                    ComsStatic.EditHistoryUndo(_editHistory);
                    ComsStatic.ShowErrorLog($"{_layer.Caption}新增失败","");
                }
            }
            
            // Releases the node recordset and clears the pick and marker, so the next run needs a
            // new double-click.
            ComsStatic.RecordsetDispose(rd);
            _geoPoint = null;
            base.MapControl.Map.TrackingLayer.Clear();
            base.MapControl.Map.RefreshEx(base.MapControl.Map.Bounds);


            // Every path that reaches this point returns null, while early refusals and split
            // failures return false.
            return null;
        }

        public override void AfterClose()
        {
            // Detaches the handler that OnLoad attached before the base close runs.
            base.MapControl.MouseDoubleClick -= MapControl_MouseDoubleClick;
            base.AfterClose();
        }

    }
}
