/*
 * Sums pipe length and counts pipes in gsGuanXian for each diameter value the user ticks. OnLoad
 * binds the values of the gj field to the checked list. Do queries the dataset once per ticked
 * diameter, reading the rounded sum of cd and the record count. The result is a table with a
 * length row and a count row and one column per diameter. 未知 selects records with no gj value.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.Statistics
{
    /// <summary>
    /// 按管径统计
    /// </summary>
    public class GXGJStatistics : ConditionPanel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GXGJStatistics()
        {
            ConditionPanelName = "按管线的管径统计";
            SetSize(200, 400);
            InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Without a gj field, nothing is bound. Do then yields only the 管径 column and its two
            // label rows.
            if (!ComsStatic.HasField(ComsStatic.gsGuanXian, "gj"))
            {
                UIMessageTip.ShowError("当前矢量数据集没有管径信息", 1000, false, null, false);
                return;
            }
            ComsStatic.BindDataTableOnCheckedListBox(ComsStatic.gsGuanXian, clb, "gj");
        }
        /// <summary>
        /// 面板关闭时的操作
        /// </summary>
        /// <param name="dockPanel"></param>
        public override object Do(DockPanel dockPanel = null)
        {
            List<string> list = new List<string>();
            // Each checked entry is read as a string, so a non-string item throws
            // InvalidCastException.
            foreach (string diameter in clb.CheckedItems)
            {
                list.Add(diameter);
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("管径");
            // Diameters become column names. A diameter equal to 管径 would clash with the label
            // column and make Columns.Add throw.
            foreach (string diameter in list.ToArray())
            {
                dt.Columns.Add(diameter);
            }

            //长度
            var drLength = dt.NewRow();
            drLength["管径"] = "长度";
            //数量
            var drCount = dt.NewRow();
            drCount["管径"] = "数量";

            SuperMap.Data.Recordset records = null;

            foreach (string diameter in list.ToArray())
            {
                // Disposes the recordset from the previous diameter. records is null on the first
                // pass.
                ComsStatic.RecordsetDispose(records);
                //统计
                if (diameter == "未知")
                {
                    // 未知 becomes a null test on gj rather than a value match.
                    records = ComsStatic.QueryRecordset(ComsStatic.gsGuanXian, " gj is null");
                }
                else
                {
                    // gj is compared as quoted text, and embedded single quotes are doubled so a
                    // value like O'X stays inside the literal.
                    records = ComsStatic.QueryRecordset(ComsStatic.gsGuanXian, String.Format(" gj='{0}'", diameter.Replace("'", "''")));
                }

                // 注：长度是以当前数据集的单位设置而定。
                drLength[diameter] = Math.Round(records.Statistic("cd", SuperMap.Data.StatisticMode.Sum), 2);
                // Count and length share one recordset. The length is the cd sum rounded to 2
                // decimals: 10.5 and 2.256 give 12.76.
                drCount[diameter] = records.RecordCount;
            }
            // Fixed row order: row 0 holds lengths, row 1 holds counts.
            dt.Rows.Add(drLength);
            dt.Rows.Add(drCount);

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

        #region 窗体信息
        /// <summary>
        /// Its ticked entries become both the table columns and the query values in Do.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clb;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗体
        /// </summary>
        private void InitializeComponent()
        {
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb.Location = new System.Drawing.Point(0, 0);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(200, 400);
            this.clb.TabIndex = 1;
            // 
            // GXGJStatistics
            // 
            this.Controls.Add(this.clb);
            this.Name = "GXGJStatistics";
            this.Size = new System.Drawing.Size(200, 400);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
