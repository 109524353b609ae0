/*
 * Lets the user draw a polygon on the map and then finds the records of each chosen vector layer
 * that fall in it. OnLoad adds a layer picker and puts the map control into polygon drawing.
 * TrackedHandler keeps a copy of each finished polygon in m_geo and shows it on the tracking
 * layer. Do queries every selected layer with m_geo and returns one table per layer with hits, and
 * AfterClose unhooks drawing and frees the polygon.
 */
using Sunny.UI;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using System;
using System.Collections.Generic;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;
using SuperMap.Mapping;
using SuperMap.Data;
using SuperMap.UI;

namespace SeldaTec.MapTools.Conditions.Sercher
{
    public partial class cxDuoBianXing : ConditionPanel
    {
        LayerWithDataListPanel LayerPanel;
        /// <summary>
        /// Null until a polygon has been drawn; Do refuses to run while it is null.
        /// </summary>
        GeoRegion m_geo = null;
        public cxDuoBianXing()
        {
            this.ConditionPanelName = "多边形查询";
            this.SetSize(300, 400);
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            LayerPanel = new SeldaTec.MapBasic.LayerWithDataListPanel();
            LayerPanel.LoadToVector(true, true, true);
            this.uigbLayer.Controls.Add(LayerPanel);

            this.MapControl.Action = SuperMap.UI.Action.CreatePolygon;
            // From here each finished shape raises Tracked, which fills m_geo.
            this.MapControl.Tracked += TrackedHandler;
        }

        void TrackedHandler(object sender, TrackedEventArgs e)
        {
            if (e.Geometry == null) return;
            // The previous region is freed before it is replaced, so only one copy is held.
            m_geo?.Dispose();
            m_geo = e.Geometry.Clone() as GeoRegion;
            // A shape that does not clone to a GeoRegion leaves m_geo null, so Do asks for a new
            // drawing.
            if (m_geo == null)
            {
                UIMessageTip.ShowError("查询区域绘制失败");
                return;
            }
            m_geo.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
            // Clearing first keeps only the latest region on screen.
            this.MapControl.Map.TrackingLayer.Clear();
            this.MapControl.Map.TrackingLayer.Add(m_geo, "GeoRegion");
            this.MapControl.Map.RefreshTrackingLayer();
        }

        public override object Do(DockPanel dockPanel = null)
        {
            if (m_geo == null)
            {
                UIMessageTip.ShowError("请先绘制查询区域");
                // Failure returns a boxed false; success returns a List<DataTable>, which is empty
                // when no layer has hits.
                return false;
            }
            if (LayerPanel.SelectLayers.Count == 0)
            {
                UIMessageTip.ShowError("请先选择需要查询的图层");
                return false;
            }
            List<DataTable> dts = new List<DataTable>();
            DataTable tb = null;
            Recordset rd = null;
            DatasetVector dv = null;
            for (int i = 0; i < LayerPanel.SelectLayers.Count; i++)
            {
                dv = LayerPanel.SelectLayers[i].Dataset as DatasetVector;
                if (dv == null || dv.RecordCount == 0) continue;
                // Each recordset stays open until its table is built and is disposed just before
                // the next query, or after the loop for the last one.
                ComsStatic.RecordsetDispose(rd);
                rd = dv.Query(m_geo, 1, "", CursorType.Static);
                if (rd == null || rd.RecordCount == 0) continue;
                tb = ComsStatic.RecordsetToDataTable(rd, true, null);
                tb.TableName = LayerPanel.SelectLayers[i].Caption;
                dts.Add(tb);
            }
            ComsStatic.RecordsetDispose(rd);
            return dts;
        }

        public override void AfterClose()
        {
            this.MapControl.Tracked -= TrackedHandler;
            m_geo?.Dispose();
            base.AfterClose();
        }
    }
}
