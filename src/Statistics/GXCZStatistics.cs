/*
 * Sums pipe length and counts pipes in gsGuanXian for each material value the user ticks. OnLoad
 * fills the checked list with the values of the cz field. Do turns each ticked value into an
 * attribute filter, queries the dataset and collects the sum of cd and the record count. The
 * result has two rows, length and count, and one column per ticked material. The entry 未知 matches
 * records whose cz is null.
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
    /// 材质统计
    /// </summary>
    public class GXCZStatistics : ConditionPanel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GXCZStatistics()
        {
            ConditionPanelName = "按管线的材质统计";
            SetSize(200, 400);
            InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // If cz is missing, the list stays empty. Do then returns a table with only the 材质
            // column and its two label rows.
            if (!ComsStatic.HasField(ComsStatic.gsGuanXian, "cz"))
            {
                UIMessageTip.ShowError("当前矢量数据集没有管径信息", 1000, false, null, false);
                return;
            }
            ComsStatic.BindDataTableOnCheckedListBox(ComsStatic.gsGuanXian, clb, "cz");
        }

        /// <summary>
        /// 面板关闭时的操作
        /// </summary>
        /// <param name="dockPanel"></param>
        public override object Do(DockPanel dockPanel = null)
        {
            List<string> list = new List<string>();
            // Each checked item is cast to string, so a bound item of another type would throw
            // InvalidCastException.
            foreach (string material in clb.CheckedItems)
            {
                list.Add(material);
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("材质");
            // Each ticked material becomes a column name. A material literally named 材质 would
            // collide with the label column and make Columns.Add throw.
            foreach (string material in list.ToArray())
            {
                dt.Columns.Add(material);
            }

            //长度
            var drLength = dt.NewRow();
            drLength["材质"] = "长度";
            //数量
            var drCount = dt.NewRow();
            drCount["材质"] = "数量";

            SuperMap.Data.Recordset records = null;

            foreach (string material in list.ToArray())
            {
                // Frees the previous material's recordset before querying the next one. records is
                // null on the first pass.
                ComsStatic.RecordsetDispose(records);
                //统计
                if (material == "未知")
                {
                    // 未知 selects records with a null cz instead of matching the literal text.
                    records = ComsStatic.QueryRecordset(ComsStatic.gsGuanXian, " cz is null");
                }
                else
                {
                    // Single quotes are doubled, so a value like O'X becomes 'O''X' and stays one
                    // SQL string literal.
                    records = ComsStatic.QueryRecordset(ComsStatic.gsGuanXian, String.Format(" cz='{0}'", material.Replace("'", "''")));
                }

                // 注：长度是以当前数据集的单位设置而定。
                drLength[material] = Math.Round(records.Statistic("cd", SuperMap.Data.StatisticMode.Sum), 2);
                // The count and the length sum above come from the same recordset. The length is
                // the sum of cd rounded to 2 decimals: values 10.5 and 2.256 give 12.756, stored
                // as 12.76.
                drCount[material] = records.RecordCount;
            }
            //释放
            ComsStatic.RecordsetDispose(records);

            // The length row is added first, so row 0 holds lengths and row 1 holds counts.
            dt.Rows.Add(drLength);
            dt.Rows.Add(drCount);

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
        /// Its ticked entries drive both the column list and the queries in Do.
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
            this.clb.TabIndex = 2;
            // 
            // GXCZStatistics
            // 
            this.Controls.Add(this.clb);
            this.Name = "GXCZStatistics";
            this.Size = new System.Drawing.Size(200, 400);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
