/*
 * Reports the total of the cd field over the whole gsGuanXian dataset as a one-row table labelled
 * 供水管线. No user input is involved: Do reads the dataset directly each time it is called.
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
    /// 管线总长度统计
    /// </summary>
    public class GXchangdu : ConditionPanel
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GXchangdu()
        {
            ConditionPanelName = "管线长度统计";
            InitializeComponent();
            IsLoadBtnOKClick = true;
        }

        /// <summary>
        /// 面板关闭时的操作
        /// </summary>
        /// <param name="dockPanel"></param>
        public override object Do(DockPanel dockPanel = null)
        {
            // The table has two columns, a label and the rounded length, and one row.
            DataTable dt = new DataTable();
            dt.Columns.Add("统计图层");
            dt.Columns.Add("管线长度");

            var dr = dt.NewRow();
            dr["统计图层"] = "供水管线";
            // 注：长度是以当前数据集的单位设置而定。
            dr["管线长度"] = Math.Round(ComsStatic.gsGuanXian.Statistic("cd", StatisticMode.Sum), 2);
            // Statistic runs on the dataset itself, so no recordset is created and nothing needs
            // freeing. The sum is rounded to 2 decimals: 1234.567 becomes 1234.57.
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
            // GXCZStatistics
            // 
            this.Name = "GXCZStatistics";
            this.Size = new System.Drawing.Size(513, 297);
            this.ResumeLayout(false);

        }
    }
}
