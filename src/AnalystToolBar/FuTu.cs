/*
 * Analyses the pipes inside a polygon drawn on the map. OnLoad puts the map into polygon drawing
 * and hooks the shared ComsStatic tracked handler. The button reads the polygon stored on the
 * tracking layer under ComsStatic.ControlToolsTrackingName and queries the enabled pipes inside
 * it. It converts them to a DataTable, fills a bzgdms column from the configuration, shows the
 * table in AnalystResultTabControl and closes the toolbar.
 */
using SuperMap.Data;
using SuperMap.UI;
using System;

using System.Data;
using System.Windows.Forms;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;
using SeldaTec.MapBasic;

using SeldaTec.Commons.WinForms;
using Sunny.UI;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    public class FuTu : BasicToolBar
    {
        public FuTu() : base()
        {
            ConditionPanelName = "覆土分析";
            ToolStripButton analyst = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                Text = "开始分析",
                Name = "Analyst",
                AutoToolTip = false,
            };
            ToolStrip.Items.Add(analyst);
            analyst.Click += new EventHandler(AnalystToolStripButton_Click);
        }
        private void AnalystToolStripButton_Click(object sender, EventArgs e)
        {
            int index = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
            // -1 means the tracking layer holds no geometry under that name, so nothing has been
            // drawn yet.
            if (index == -1)
            {
                UIMessageTip.ShowError("请先绘制区域");
                return;
            }

            SuperMap.Data.GeoRegion gRegion = MapControl.Map.TrackingLayer.Get(index) as GeoRegion;
            Recordset rst = ComsStatic.gsGuanXian.Query(gRegion, 0, " enabled=1 ", CursorType.Static);
            // An empty recordset is released before returning. Otherwise it is released right
            // after conversion, since only the DataTable is used from then on.
            if (rst.IsEmpty)
            {
                ComsStatic.RecordsetDispose(rst);
                UIMessageTip.ShowError("当前区域内没有查询到数据");
                return;
            }

            DataTable dt1 = ComsStatic.RecordsetToDataTable(rst, true, null);
            ComsStatic.RecordsetDispose(rst);
            dt1 = ComsStatic.GetJSLKbyJSJDPT(dt1);  //加入或修改字段 JSSL JSLK c_jsj jsjd pt 相关的计算值
            dt1.Columns.Add(new DataColumn() { ColumnName = "bzgdms", Caption = "标准埋深" });
            // SetOrdinal(2) makes bzgdms the third column.
            dt1.Columns["bzgdms"].SetOrdinal(2);
            var dic = ComsStatic.getGuanXianPeiZhi("覆土配置");
            string key = "";
            foreach (DataRow dr in dt1.Rows)
            {
                // The key is the row's cz value plus "_gxms", so cz "PE" gives "PE_gxms". Rows
                // whose key is not in the configuration get the 未配置 text instead of a value.
                key = dr["cz"].ToString() + "_gxms";
                if (dic.ContainsKey(key))
                    dr["bzgdms"] = dic[key];
                else
                    dr["bzgdms"] = "未配置";
            }
            dt1.TableName = "覆土分析结果";
            DataSet dts = new DataSet();
            dts.Tables.Add(dt1);

            AnalystResultTabControl frm = new AnalystResultTabControl(dts, "覆土分析结果");
            frm.ShowDialog();
            // ShowDialog does not dispose the form, so it is disposed here once the dialog
            // returns.
            frm.Dispose();
            CloseToolBar();

        }
        protected override void OnLoad(EventArgs e)
        {
            MapControl.Action = Action.CreatePolygon; //绘制多边形
            MapControl.Tracked += ComsStatic.MapControl_Tracked_TrackingName;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ToolsConditions
            // 
            this.Name = "ToolsConditions";
            this.ResumeLayout(false);

        }
    }
}
