/*
 * Counts the records in each vector layer the user picks and returns the counts as a one-row
 * table. When isGeo is set, only records inside a region drawn on the map's tracking layer are
 * counted. OnLoad builds the layer picker and Do reads its selection, so Do needs OnLoad to have
 * run first. isGeo is public, so it can be set from outside before Do is called.
 */
using SuperMap.Data;
using SuperMap.Mapping;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.Statistics
{
    /// <summary>
    /// 管点数量
    /// </summary>
    public class GDshuliang : ConditionPanel
    {
        /// <summary>
        /// Created in OnLoad, not in the constructor, so it stays null until the panel has loaded;
        /// Do reads it without a null check.
        /// </summary>
        private LayerWithDataListPanel LayerPanel;

        /// <summary>
        /// 是否限制查询区域
        /// </summary>
        public bool isGeo = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GDshuliang()
        {
            ConditionPanelName = "管点数量统计";
            SetSize(300, 300);
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            LayerPanel = new LayerWithDataListPanel();
            LayerPanel.LoadToVector(true,false,false);
            Controls.Add(LayerPanel);
        }
        /// <summary>
        /// 面板关闭时的操作
        /// </summary>
        /// <param name="dockPanel"></param>
        public override object Do(DockPanel dockPanel = null)
        {
            // The layer selection is checked before the region, so a missing selection is reported
            // first; both failures return false instead of a DataTable.
            if (LayerPanel.SelectLayers.Count == 0)
            {
                UIMessageTip.ShowError("请先选择需要查询的图层", 1000, false, null, false);
                return false;
            }
            if (isGeo)
            {
                // The drawn region is looked up by name on the tracking layer; IndexOf gives -1
                // when no tracked item carries ComsStatic.ControlToolsTrackingName.
                if (MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName) == -1)
                {
                    UIMessageTip.ShowError("请先绘制区域", 1000, false, null, false);
                    return false;
                }
            }

            // The table is wide: a label column plus one column per selected layer caption, and a
            // single data row. Layers captioned A and B give the columns 统计图层, A and B and the row
            // 管点数量, countA, countB. Two layers with the same caption make Columns.Add throw
            // DuplicateNameException.
            DataTable dt = new DataTable() { TableName = "管点数量统计结果" };
            dt.Columns.Add("统计图层");
            foreach (Layer layer in LayerPanel.SelectLayers)
            {
                dt.Columns.Add(layer.Caption);
            }
            var dr = dt.NewRow();
            dr["统计图层"] = "管点数量";

            //统计
            if (isGeo)
            {
                // The same lookup as the guard above; the as cast yields null if the named item is
                // not a GeoRegion.
                GeoRegion geo = MapControl.Map.TrackingLayer.Get(MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName)) as GeoRegion;
                Recordset records = null;
                foreach (Layer layer in LayerPanel.SelectLayers)
                {
                    DatasetVector dv = layer.Dataset as DatasetVector;
                    // Frees the previous layer's recordset before the next query. On the first
                    // pass records is still null. Only the last recordset outlives the loop, and
                    // it is freed after the loop.
                    ComsStatic.RecordsetDispose(records);
                    // The static cursor lets RecordCount report the number of records the region
                    // query matched.
                    records = dv.Query(geo, 1, CursorType.Static);
                    dr[layer.Caption] = records.RecordCount;
                }
                //释放
                ComsStatic.RecordsetDispose(records);
            }
            else
            {
                foreach (Layer layer in LayerPanel.SelectLayers)
                {
                    DatasetVector dv = layer.Dataset as DatasetVector;
                    // Without a region the count comes straight from the dataset, so there is no
                    // recordset to free.
                    dr[layer.Caption] = dv.RecordCount;
                }
            }
            // The row is added only after every layer column has been filled.
            dt.Rows.Add(dr);

            return dt;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GDshuliang
            // 
            this.Name = "GDshuliang";
            this.Size = new System.Drawing.Size(500, 215);
            this.ResumeLayout(false);

        }
    }
}
