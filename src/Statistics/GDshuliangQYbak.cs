/*
 * Counts the records inside a drawn region for each vector layer the user selects, and returns a
 * one-row table with one column per layer. The region is read once in OnLoad from the map's
 * tracking layer and kept in m_geo, which Do reuses for every layer. OnLoad closes the hosting
 * form when no region is drawn, when the item is not a GeoRegion, or when it does not have exactly
 * one part. Do refuses to run while m_geo is null.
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
    /// 管点数量_区域
    /// </summary>
    public class GDshuliangQYbak : ConditionPanel
    {
        private LayerWithDataListPanel LayerPanel;
        /// <summary>
        /// Set only in OnLoad. It stays null when no region is tracked or the tracked item is not a
        /// GeoRegion.
        /// </summary>
        private GeoRegion m_geo = null;// 控制区
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GDshuliangQYbak()
        {
            ConditionPanelName = "区域管点数量统计";
            SetSize(300, 400);
            InitializeComponent();
        }

        /// <summary>
        /// 初始化面板
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The layer list is added before the region check, so it exists even when the form is
            // then closed.
            LayerPanel = new LayerWithDataListPanel();
            LayerPanel.LoadToVector(true,false,false);
            Controls.Add(LayerPanel);

            // IndexOf gives -1 when no tracked item carries ComsStatic.ControlToolsTrackingName.
            int idx = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
            if (idx == -1)
            {
                UIMessageTip.ShowError("请先绘制查询区域", 1000, false, null, false);
                FindForm().Close();
            }
            else
            {
                m_geo = MapControl.Map.TrackingLayer.Get(idx) as GeoRegion;
                // The null test comes first, so PartCount is never read on a null region. Only
                // single-part regions are accepted.
                if (m_geo == null || m_geo.PartCount != 1)
                {
                    ComsStatic.ShowErrorLog("绘制区域PartCount参数发生错误", "");
                    FindForm().Close();
                }
            }
        }

        /// <summary>
        /// 面板关闭时的操作
        /// </summary>
        /// <param name="dockPanel"></param>
        public override object Do(DockPanel dockPanel = null)
        {
            // Covers a call to Do after OnLoad failed to obtain a region. In that case no table is
            // built and false is returned.
            if (m_geo == null)
            {
                UIMessageTip.ShowError("请先绘制查询区域", 1000, false, null, false);
                return false;
            }
            if (LayerPanel.SelectLayers.Count == 0)
            {
                UIMessageTip.ShowError("请先选择需要查询的图层", 1000, false, null, false);
                return false;
            }

            // One label column plus one column per selected layer caption, with a single row.
            // Duplicate captions make Columns.Add throw DuplicateNameException.
            DataTable dt = new DataTable() { TableName = "管点数量统计结果" };
            dt.Columns.Add("统计图层");
            foreach (Layer layer in LayerPanel.SelectLayers)
            {
                dt.Columns.Add(layer.Caption);
            }
            var dr = dt.NewRow();
            dr["统计图层"] = "管点数量";

            //统计
            Recordset records = null;

            foreach (Layer layer in LayerPanel.SelectLayers)
            {
                DatasetVector dv = layer.Dataset as DatasetVector;
                // Frees the previous layer's recordset. It is null on the first pass, and the last
                // one is freed after the loop.
                ComsStatic.RecordsetDispose(records);
                // The same region is used for every layer. The filter "1=1" matches every record,
                // so only the spatial condition limits the count.
                records = dv.Query(m_geo, 1, "1=1", CursorType.Static);
                dr[layer.Caption] = records.RecordCount;
            }
            // The row is added once every layer's count has been written into it.
            dt.Rows.Add(dr);

            //释放
            ComsStatic.RecordsetDispose(records);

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
            // GXCZStatistics
            // 
            this.Name = "GXCZStatistics";
            this.Size = new System.Drawing.Size(513, 297);
            this.ResumeLayout(false);

        }
    }
}
