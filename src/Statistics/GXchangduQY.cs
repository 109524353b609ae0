/*
 * Sums the cd field over the gsGuanXian records that lie inside a region drawn on the map's
 * tracking layer, and returns the total as a one-row table. OnLoad fetches the region by name and
 * stores it in m_geo, closing the hosting form if no region is drawn. Do then runs a spatial query
 * with that region. It reads the rounded length sum from the resulting recordset and frees the
 * recordset afterwards.
 */
using SuperMap.Data;
using SuperMap.Mapping;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.Statistics
{
    /// <summary>
    /// 区域管线长度统计
    /// </summary>
    public class GXchangduQY : ConditionPanel
    {
        /// <summary>
        /// Set only in OnLoad. It is null when no region is tracked or the tracked item is not a
        /// GeoRegion.
        /// </summary>
        private GeoRegion m_geo = null;// 控制区
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GXchangduQY()
        {
            ConditionPanelName = "区域管线长度统计";
            InitializeComponent();
            IsLoadBtnOKClick = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // IndexOf gives -1 when no tracked item carries ComsStatic.ControlToolsTrackingName.
            int idx = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
            if (idx == -1)
            {
                UIMessageTip.ShowError("请先绘制查询区域", 1000, false, null, false);
                // Closing the form ends the panel, and m_geo stays null.
                FindForm().Close();
            }
            else
                m_geo = MapControl.Map.TrackingLayer.Get(idx) as GeoRegion;
        }
        /// <summary>
        /// 面板关闭时的操作
        /// </summary>
        /// <param name="dockPanel"></param>
        public override object Do(DockPanel dockPanel = null)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("统计图层");
            dt.Columns.Add("管线长度");

            // The length comes from a region query rather than from the whole dataset, so only
            // pipes inside the drawn area count.
            var dr = dt.NewRow();
            dr["统计图层"] = "供水管线";

            //统计
            Recordset records = ComsStatic.gsGuanXian.Query(m_geo, 1, CursorType.Static);

            // 注：长度是以当前数据集的单位设置而定。
            dr["管线长度"] = Math.Round(records.Statistic("cd", StatisticMode.Sum), 2);
            // The recordset is freed only after the row is added, because the sum stored in it was
            // read from that recordset.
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
