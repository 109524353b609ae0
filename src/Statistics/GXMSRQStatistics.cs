/*
 * Sums pipe length and counts pipes in gsGuanXian whose burial date falls between two dates the
 * user picks. OnLoad presets the two date pickers. Do formats both dates into a single BETWEEN
 * filter, queries once, and returns a two-row table with a single result column. There is no
 * category list here: one date range gives one column.
 */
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
    /// 按埋设日期统计
    /// </summary>
    public class GXMSRQStatistics : ConditionPanel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GXMSRQStatistics()
        {
            ConditionPanelName = "按管线的埋设日期统计";
            SetSize(200, 400);
            InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // When msrq is missing, the method returns before the pickers are preset. They keep
            // their designer value of 1900-01-01, and Do still runs with that range.
            if (!ComsStatic.HasField(ComsStatic.gsGuanXian, "msrq"))
            {
                UIMessageTip.ShowError("当前矢量数据集没有管径信息", 1000, false, null, false);
                return;
            }
            //绑定时间
            dpRQStart.Value = DateTime.Today.AddYears(-5);
            // By default the start date is the same day five years earlier (28 February for a 29
            // February), and the end date is today at midnight.
            dpRQEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
        /// <summary>
        /// 面板关闭时的操作
        /// </summary>
        /// <param name="dockPanel"></param>
        public override object Do(DockPanel dockPanel = null)
        {
            // Both dates are written as text in the form yyyy/MM/dd. In a .NET format string, "/"
            // is replaced by the current culture's date separator. BETWEEN includes both ends, and
            // a start later than the end matches nothing.
            string filter = string.Format(" MSRQ BETWEEN '{0}' AND '{1}' ", dpRQStart.Value.ToString("yyyy/MM/dd"), dpRQEnd.Value.ToString("yyyy/MM/dd"));
            DataTable dt = new DataTable();
            dt.Columns.Add("埋设日期");
            // A single result column holds both the length and the count.
            dt.Columns.Add("查询结果");

            //长度
            var drLength = dt.NewRow();
            drLength["埋设日期"] = "长度";
            //数量
            var drCount = dt.NewRow();
            drCount["埋设日期"] = "数量";

            //统计
            SuperMap.Data.Recordset records = ComsStatic.QueryRecordset(ComsStatic.gsGuanXian, filter);

            // 注：长度是以当前数据集的单位设置而定。
            drLength["查询结果"] = Math.Round(records.Statistic("cd", SuperMap.Data.StatisticMode.Sum), 2);
            // The count and the rounded cd sum come from the same recordset, which is freed only
            // after both have been read.
            drCount["查询结果"] = records.RecordCount;
            // The length row comes first, then the count row.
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
        private Sunny.UI.UIDatePicker dpRQEnd;
        private Sunny.UI.UIDatePicker dpRQStart;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 窗体
        /// </summary>
        private void InitializeComponent()
        {
            this.dpRQEnd = new Sunny.UI.UIDatePicker();
            this.dpRQStart = new Sunny.UI.UIDatePicker();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // dpRQEnd
            // 
            this.dpRQEnd.FillColor = System.Drawing.Color.White;
            this.dpRQEnd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dpRQEnd.Location = new System.Drawing.Point(19, 151);
            this.dpRQEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dpRQEnd.MaxLength = 10;
            this.dpRQEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.dpRQEnd.Name = "dpRQEnd";
            this.dpRQEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dpRQEnd.Size = new System.Drawing.Size(150, 29);
            this.dpRQEnd.SymbolDropDown = 61555;
            this.dpRQEnd.SymbolNormal = 61555;
            this.dpRQEnd.TabIndex = 7;
            this.dpRQEnd.Text = "1900-01-01";
            this.dpRQEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpRQEnd.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // dpRQStart
            // 
            this.dpRQStart.FillColor = System.Drawing.Color.White;
            this.dpRQStart.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dpRQStart.Location = new System.Drawing.Point(19, 60);
            this.dpRQStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dpRQStart.MaxLength = 10;
            this.dpRQStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.dpRQStart.Name = "dpRQStart";
            this.dpRQStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dpRQStart.Size = new System.Drawing.Size(150, 29);
            this.dpRQStart.SymbolDropDown = 61555;
            this.dpRQStart.SymbolNormal = 61555;
            this.dpRQStart.TabIndex = 6;
            this.dpRQStart.Text = "1900-01-01";
            this.dpRQStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpRQStart.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(19, 123);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(100, 23);
            this.uiLabel2.TabIndex = 5;
            this.uiLabel2.Text = "截止日期";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(19, 29);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(100, 23);
            this.uiLabel1.TabIndex = 4;
            this.uiLabel1.Text = "起始日期";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GXMSRQStatistics
            // 
            this.Controls.Add(this.dpRQEnd);
            this.Controls.Add(this.dpRQStart);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel1);
            this.Name = "GXMSRQStatistics";
            this.Size = new System.Drawing.Size(200, 315);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
