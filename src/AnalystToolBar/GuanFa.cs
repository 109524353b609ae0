/*
 * Lets the user double-click a water pipe on the map, shows that pipe's attributes, and then lists
 * the valve nodes found for it. OnLoad hooks the map double-click and builds an in-memory network
 * from the pipe and node datasets into the field dv. The double-click handler picks the nearest
 * enabled pipe, marks it on the tracking layer, fills the form and stores its objectid. The
 * analysis button needs both that id and the network, runs a facility analysis with the valve
 * nodes as facilities, and shows the returned nodes in the grid. AfterClose unhooks the map
 * handler added in OnLoad.
 */
using Sunny.UI;
using SuperMap.Analyst.NetworkAnalyst;
using SuperMap.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SeldaTec.Commons;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    /// <summary>
    /// 关阀分析
    /// </summary>
    public partial class GuanFa : ConditionPanel
    {
        /// <summary>
        /// Zero means no pipe has been picked yet; the analysis button refuses to run while it is
        /// zero.
        /// </summary>
        int objectidBaoGuan = 0;//用来保存管线的id
        /// <summary>
        /// Null until OnLoad runs; the button handler reads both it and its ChildDataset node
        /// table.
        /// </summary>
        DatasetVector dv = null;//临时网络数据集

        public GuanFa()
        {
            ConditionPanelName = "关阀分析";
            InitializeComponent();

            this.IsShowPanelFooter = false;
            this.SetSize(500, 600);
        }




        protected override void OnLoad(EventArgs e)
        {
            // Paired with the removal in AfterClose so the map does not keep calling a closed
            // panel.
            this.MapControl.MouseDoubleClick += MapControl_MouseDoubleClick;

            //根据供水管线和阀门构建属性查询网络
            string networkDataset = ComsStatic.DatasourceMemory.Datasets.GetAvailableDatasetName("GuanFaNetwork");
            // The edge id field passed here, objectid, is the same as EdgeIDField in the button
            // handler, which is why the picked pipe's objectid field is stored rather than its
            // record id.
            dv = NetworkBuilder.BuildNetwork(ComsStatic.gsGuanXian, ComsStatic.gsGuanDian, "objectid", "qsdh", "zddh", "bsm", ComsStatic.DatasourceMemory, networkDataset);
        }
        /// <summary>
        /// 地图双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point2D p2d = this.MapControl.Map.PixelToMap(new Point(e.X, e.Y));
            GeoPoint gp = new GeoPoint(p2d);

            //计算附近几何对象 容许误差为容限的值
            Recordset rs = ComsStatic.gsGuanXian.Query(gp, 10, " enabled=1 ", CursorType.Dynamic);

            // Only enabled pipes within 10 map units of the click are returned; with none, the
            // earlier selection stays unchanged.
            if (rs.RecordCount == 0)
            {
                ComsStatic.RecordsetDispose(rs);
                Sunny.UI.UIMessageTip.ShowError("当前鼠标双击点附近没有找到管线信息");
                return;
            }

            //循环找到距离最近的几何对象
            double distance = 0, lastDistance = 0;
            GeoLine geoLine, lastGeoLine = null;
            int lastObjID = 0;
            // Scans every candidate and keeps the nearest, e.g. distances 3, 5, 1 keep the first,
            // skip the second and end on the third.
            rs.MoveFirst();
            while (!rs.IsEOF)
            {
                geoLine = rs.GetGeometry() as GeoLine;
                distance = Geometrist.Distance(gp, geoLine);
                // The first pipe is always taken; a later pipe replaces it when it is as near or
                // nearer, so ties go to the later record.
                if (distance <= lastDistance || lastGeoLine == null)
                {
                    lastDistance = distance;
                    lastGeoLine = geoLine;
                    lastObjID = rs.GetID();
                }
                rs.MoveNext();
            }

            //在点击的附近绘制图片
            p2d = Geometrist.NearestPointToVertex(p2d, lastGeoLine);
            // The marker goes on the chosen pipe at the point nearest the click, not at the raw
            // click.
            GeoPoint point = new GeoPoint(p2d);
            // Clearing first means only one marker is shown at a time.
            this.MapControl.Map.TrackingLayer.Clear();

            var path = Paths.ApplicationResourcesDir + "\\baoguan.png";
            if (System.IO.File.Exists(path))
            {
                GeoPicture gp1 = new GeoPicture(path, p2d, 10, 10, 0);
                this.MapControl.Map.TrackingLayer.Add(gp1, "InterestPoint");
            }
            else
            {
                // Used when the picture file is missing from the resources folder.
                point.Style = new GeoStyle() //默认红色
                {
                    MarkerSize = new Size2D(5, 5),
                    LineColor = Color.Red
                };
                this.MapControl.Map.TrackingLayer.Add(point, "InterestPoint");
            }

            this.MapControl.Map.RefreshTrackingLayer();

            //获取详细信息并打开相应窗口
            rs.SeekID(lastObjID);
            // SeekID is needed because the nearest-pipe scan left the recordset at its end; a null
            // field leaves its box empty.
            uitb_bsm.Text = rs.GetFieldValue("bsm")?.ToString();
            uitb_zcbh.Text = rs.GetFieldValue("zcbh")?.ToString();
            uitbGdbh.Text = rs.GetFieldValue("gdbh")?.ToString();
            uitb_tz.Text = rs.GetFieldValue("tz")?.ToString();
            uitb_cz.Text = rs.GetFieldValue("cz")?.ToString();
            uitb_gj.Text = rs.GetFieldValue("gj")?.ToString();
            uitb_yl.Text = rs.GetFieldValue("yl")?.ToString();
            uitb_cd.Text = rs.GetFieldValue("cd")?.ToString();
            uitb_msfs.Text = rs.GetFieldValue("msfs")?.ToString();
            uidp_msrq.Text = rs.GetFieldValue("msrq")?.ToString();
            uitb_dzms.Text = rs.GetFieldValue("dzms")?.ToString();
            uitb_qsdw.Text = rs.GetFieldValue("qsdw")?.ToString();
            uitb_bz.Text = rs.GetFieldValue("bz")?.ToString();

            // This value, not rs.GetID(), is what the analysis uses as the edge id.
            objectidBaoGuan = rs.GetFieldValue("objectid").StringToInt();

            ComsStatic.RecordsetDispose(rs);
        }

        public override void AfterClose()
        {
            this.MapControl.MouseDoubleClick -= MapControl_MouseDoubleClick;
            base.AfterClose();
        }


        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (objectidBaoGuan == 0)
            {
                Sunny.UI.UIMessageTip.ShowError("请选择爆管的管线");
                return;
            }

            //必需要设定的参数仅仅只有下面几个
            FacilityAnalystSetting analystSetting = new FacilityAnalystSetting();
            // The node and edge field names must match the fields that NetworkBuilder wrote into
            // dv.
            analystSetting.NetworkDataset = dv;
            analystSetting.NodeIDField = "SmNodeID";
            analystSetting.EdgeIDField = "objectid";
            analystSetting.FNodeIDField = "SmFNode";
            analystSetting.TNodeIDField = "SmTNode";
            analystSetting.DirectionField = "lx";
            analystSetting.Tolerance = 0.001;

            FacilityAnalyst pAnalyst = new FacilityAnalyst();

            //设定分析器的属性设置
            pAnalyst.AnalystSetting = analystSetting;

            //加载分析环境
            pAnalyst.Load();

            //查找网络上各个设施站点
            DatasetVector dvNode = dv.ChildDataset;
            // Facilities are the network nodes whose FLDM marks them as water valves.
            Recordset rs = dvNode.Query(" FLDM='供水阀门' ", CursorType.Dynamic);

            if (rs.RecordCount == 0)
            {
                ComsStatic.RecordsetDispose(rs);
                Sunny.UI.UIMessageTip.ShowError("无法查找到任何阀门信息");
                return;
            }

            List<int> objIDs = new List<int>();

            rs.MoveFirst();
            while (!rs.IsEOF)
            {
                // Each valve's network node id is collected, so the facility array holds node ids,
                // not record ids.
                objIDs.Add(rs.GetFieldValue("SmNodeID").StringToInt());
                rs.MoveNext();
            }

            // The picked pipe is given as the edge from which the analysis starts.
            FacilityAnalystResult analystResult = pAnalyst.FindCriticalFacilitiesUpFromEdge(objIDs.ToArray(), objectidBaoGuan, true);
            ComsStatic.RecordsetDispose(rs);

            // A null result means no valve was found for this pipe, and the grid keeps its earlier
            // contents.
            if (analystResult == null)
            {
                Sunny.UI.UIMessageTip.ShowWarning("未找到有效阀门");
                return;
            }

            //判断阀门是否是目标阀门
            rs = dvNode.Query($"SmNodeID in ({string.Join(",", analystResult.Nodes)})", CursorType.Dynamic);
            // The result node ids are joined into an IN list, e.g. nodes 12 and 40 give SmNodeID
            // in (12,40), and the matching rows fill the grid.
            uidgv.setUIDataGridView(rs.RecordsetToDataTable(), ",tz,fsw,xh,gg,cz,kj,dzms,bz,");
            ComsStatic.RecordsetDispose(rs);
            pAnalyst.Dispose();
        }

        private void uidgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only when exactly one row is selected, and reads that row's smx and smy cells
            // as the point to pass on.
            if (uidgv.SelectedRows != null && uidgv.SelectedRows.Count == 1)
            {
                DataGridViewRow dgvr = uidgv.SelectedRows[0];

                DoTrackingPoint dtp = new DoTrackingPoint();
                dtp.Doing(dgvr.Cells["smx"].Value.StringToDouble(), dgvr.Cells["smy"].Value.StringToDouble());
            }
        }
    }
}
