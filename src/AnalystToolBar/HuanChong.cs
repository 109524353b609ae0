/*
 * Runs a buffer analysis: the user double-clicks the map to pick a centre, then presses the button
 * to build a circle of the typed radius around it. Do then returns the features of each vector
 * layer in use that fall inside that circle. Calls must come in that order, since a new
 * double-click discards the circle and Do refuses to run without one. The double-click handler is
 * attached in OnLoad and removed in AfterClose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using static SeldaTec.MapBasic.ComsStatic;
using Sunny.UI;
using SuperMap.UI;
using SuperMap.Data;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    public partial class HuanChong : ConditionPanel
    {
        public HuanChong()
        {
            this.ConditionPanelName = "缓冲区分析";
            InitializeComponent();
            this.SetSize(300, 200);
        }

        protected override void OnLoad(EventArgs e)
        {
            this.MapControl.MouseDoubleClick += MapControl_MouseDoubleClick;
        }

        /// <summary>
        /// Centre picked by the last double-click; it keeps its default X of 0 until then, which
        /// the button handler reads as no centre chosen.
        /// </summary>
        private Point2D pClick;

        /// <summary>
        /// Returns false when no circle exists, otherwise a list with one DataTable per layer that
        /// had hits, named by the layer caption, so callers must check the returned type.
        /// </summary>
        public override Object Do(DockPanel dockPanel = null)
        {
            if (this.geoCircle == null)
            {
                UIMessageTip.ShowError("请先生成分析范围");
                return false;
            }

            List<DataTable> dataTables = new List<DataTable>();
            Recordset rs = null;
            DataTable dt = null;
            foreach (var activeLayer in MapLayersUsed)
            {
                if (!(activeLayer.Dataset is DatasetVector datasetVector))
                {
                    continue;
                }

                if (datasetVector.RecordCount == 0)
                {
                    continue;
                }
                // One recordset variable is reused: the previous layer's recordset is disposed
                // before the next query, and the last one after the loop.
                ComsStatic.RecordsetDispose(rs);
                rs = datasetVector.Query(this.geoCircle, 0, "", CursorType.Dynamic);

                if(rs== null || rs.RecordCount == 0)
                {
                    continue;
                }

                dt = ComsStatic.RecordsetToDataTable(rs, true, null);

                dt.TableName = activeLayer.Caption;

                dataTables.Add(dt);
            }
            ComsStatic.RecordsetDispose(rs);
            return dataTables;

        }
        private void MapControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Converts the click from screen pixels to map coordinates. Clearing the tracking
            // layer first leaves only the new centre marker on screen, so the old circle is
            // dropped too and must be built again.
            pClick = MapControl.Map.PixelToMap(new System.Drawing.Point(e.X, e.Y));
            this.geoCircle = null;

            GeoPoint geoPoint = new GeoPoint(pClick);
            geoPoint.Style = geoStyle_Red_Mark5mm;
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.TrackingLayer.Add(geoPoint, "jiedian");
            MapControl.Map.RefreshTrackingLayer();
        }
        public override void AfterClose()
        {
            // Detaches from the map control so double-clicks on the map no longer reach this
            // closed panel.
            this.MapControl.MouseDoubleClick -= MapControl_MouseDoubleClick;
            base.AfterClose();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if(this.pClick.X == 0)
            {
                UIMessageTip.ShowError("请先在地图中双击确定圆形中心点");
                return;
            }

            this.geoCircle = new GeoCircle();
            this.geoCircle.Center = pClick;
            this.geoCircle.Radius = ComsStatic.StringToDouble(this.uitbBanjing.Text, -1);
            geoCircle.Style = geoStyle_Red_1mm_OpaqueRate;
            // The circle is added beside the centre marker without clearing the tracking layer, so
            // both stay visible.
            MapControl.Map.TrackingLayer.Add(this.geoCircle, "yuanxing");
            MapControl.Map.RefreshTrackingLayer();
        }
    }
}
