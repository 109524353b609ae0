/*
 * Lets the user draw a circle on the map and lists the records of each chosen vector layer that
 * fall in it. OnLoad switches the map control to circle drawing, hooks Tracked and adds a layer
 * picker. Each finished circle is cloned into m_geo and drawn in red on the tracking layer. Do
 * queries every selected layer with that region and returns one named table per layer with hits,
 * and AfterClose unhooks the drawing event.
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
    public partial class cxYuanXing : ConditionPanel
    {
        LayerWithDataListPanel LayerPanel;
        /// <summary>
        /// Stays null until a circle is drawn; Do rejects the query while it is null.
        /// </summary>
        GeoRegion m_geo = null;
        public cxYuanXing()
        {
            this.ConditionPanelName = "圆形查询";
            this.SetSize(300, 400);
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            this.MapControl.Action = SuperMap.UI.Action.CreateCircle;
            this.MapControl.Tracked += TrackedHandler;

            LayerPanel = new SeldaTec.MapBasic.LayerWithDataListPanel();
            LayerPanel.LoadToVector(true, true, true);
            this.uigbLayer.Controls.Add(LayerPanel);
        }

        void TrackedHandler(object sender, TrackedEventArgs e)
        {
            if (e.Geometry == null) return;
            // The drawn circle is cloned so the panel holds its own copy of the region.
            m_geo = e.Geometry.Clone() as GeoRegion;
            // A shape that is not a GeoRegion leaves m_geo null and shows an error.
            if (m_geo == null)
            {
                UIMessageTip.ShowError("查询区域绘制失败");
                return;
            }
            m_geo.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
            // Only the newest circle stays on the tracking layer.
            this.MapControl.Map.TrackingLayer.Clear();
            this.MapControl.Map.TrackingLayer.Add(m_geo, "GeoRectangle");
            this.MapControl.Map.RefreshTrackingLayer();
        }

        public override object Do(DockPanel dockPanel = null)
        {
            if (m_geo == null)
            {
                UIMessageTip.ShowError("请先绘制查询区域");
                // On a missing region or no selected layer, a boxed false comes back instead of a
                // table list.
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
                // Non-vector or empty datasets are skipped, so the list may hold fewer tables than
                // selected layers.
                if (dv == null || dv.RecordCount == 0) continue;
                // Each recordset is freed only after its table is built, and the last one is freed
                // after the loop.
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
            base.AfterClose();
        }
    }
}
