/*
 * Builds a section table for pipes that cross a line drawn on the map. OnLoad switches the map to
 * line drawing and subscribes to Tracked. Each finished line replaces m_TheLine and re-queries the
 * pipes it touches into m_Guanxian. The button click walks m_Guanxian, looks up each pipe's two
 * end points, intersects the pipe with the drawn line and derives values at that crossing, then
 * shows the table in AnalystResultPouDuanMian. AfterClose releases the recordset and unsubscribes.
 */
using SuperMap.Data;
using SuperMap.UI;
using System;

using System.Data;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;
using Sunny.UI;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    public class DuanMian : BasicToolBar
    {
        /// <summary>
        /// Holds a copy of the last tracked geometry; it stays null if that geometry is not a
        /// GeoLine.
        /// </summary>
        private GeoLine m_TheLine;
        private Recordset m_Guanxian;

        public DuanMian()
        {
            ConditionPanelName = "断面分析";
            InitializeComponent();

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

        protected override void OnLoad(EventArgs e)
        {
            MapControl.Action = Action.CreateLine;
            MapControl.Tracked += MapControl_Tracked;
        }

        private void AnalystToolStripButton_Click(object sender, EventArgs e)
        {
            // A missing line or a line with several parts is refused. Only the first two points of
            // the single part are read below, so any further vertices are ignored.
            if (m_TheLine == null || m_TheLine.PartCount!=1)
            {
                UIMessageTip.ShowError("构建查询结果失败,请重新绘制断面");
                return;
            }

            DataTable dtDuanMian = new DataTable() { TableName = "DuanMianAnalystResult" };
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "dmgc", Caption = "地面高程(M)", DataType = System.Type.GetType("System.Double") });
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "gxgc", Caption = "管线高程(M)", DataType = System.Type.GetType("System.Double") });
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "gxms", Caption = "管线埋深(M)", DataType = System.Type.GetType("System.Double") });
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "gxgj", Caption = "管线管径(MM)", DataType = System.Type.GetType("System.Int32") });
            // gxSMID is declared with no DataType, so it takes DataColumn's default string type.
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "gxSMID", Caption = "管线ID" });
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "jl", Caption = "距离(M)", DataType = System.Type.GetType("System.Double") });
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "x", Caption = "X坐标", DataType = System.Type.GetType("System.Double") });
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "y", Caption = "Y坐标", DataType = System.Type.GetType("System.Double") });
            dtDuanMian.Columns.Add(new DataColumn() { ColumnName = "xLeft", Caption = "X坐标向左偏移", DataType = System.Type.GetType("System.Double") });


            Point2D beginPoint = new Point2D(m_TheLine[0][0].X, m_TheLine[0][0].Y);
            Point2D endPoint = new Point2D(m_TheLine[0][1].X, m_TheLine[0][1].Y);

            Point2D pt1, pt2, ptIntersect;
            // (0,0) means no crossing has been seen yet, so the first row keeps jl at its initial
            // 0.
            Point2D preIntersectPoint = new Point2D(0, 0);
            double jl = 0;
            double ms1, ms2;
            double gxms = 0, dmgc1, dmgc2;
            double dmgc, gxgc;

            m_Guanxian.MoveFirst();
            while (!m_Guanxian.IsEOF)
            {
                DataRow dr = dtDuanMian.NewRow();
                DataTable dtGuandian = ComsStatic.QueryDataTable(ComsStatic.gsGuanDian, string.Format(" bsm ='{0}' OR bsm='{1}' ", m_Guanxian.GetFieldValue("qsdh"), m_Guanxian.GetFieldValue("zddh")));
                // A pipe whose end codes match anything other than exactly two points gets no row.
                // That makes the count check after the loop fail.
                if (dtGuandian.Rows.Count == 2)//条件是管线的起始点和终止点都存在
                {
                    // Row order need not follow start and end: each point is paired with its own
                    // ms and dmgc below. Unparsable coordinates become -1 through getPoint2D.
                    pt1 = getPoint2D(dtGuandian.Rows[0]["x"], dtGuandian.Rows[0]["y"]);
                    pt2 = getPoint2D(dtGuandian.Rows[1]["x"], dtGuandian.Rows[1]["y"]);
                    ptIntersect = Geometrist.IntersectLine(beginPoint, endPoint, pt1, pt2);

                    //管线断面距离
                    if (preIntersectPoint.X != 0 && preIntersectPoint.Y != 0)
                    {
                        Point2Ds pts = new Point2Ds();
                        pts.Add(ptIntersect);
                        pts.Add(preIntersectPoint);
                        GeoLine gLine = new GeoLine(pts);
                        // This is the distance from the previous pipe's crossing, rounded to 2
                        // decimals. For example, crossings at (100,200) and then (103,204) give 5.
                        jl = Math.Round(gLine.Length, 2);
                    }
                    preIntersectPoint = ptIntersect;


                    //管线交点处的高程
                    double.TryParse(dtGuandian.Rows[0]["ms"].ToString(), out ms1);
                    double.TryParse(dtGuandian.Rows[1]["ms"].ToString(), out ms2);
                    gxms = ComsStatic.getPointHeight(pt1, ms1, pt2, ms2, ptIntersect);

                    //地面交点处的高程
                    double.TryParse(dtGuandian.Rows[0]["dmgc"].ToString(), out dmgc1);
                    double.TryParse(dtGuandian.Rows[1]["dmgc"].ToString(), out dmgc2);
                    dmgc = ComsStatic.getPointHeight(pt1, dmgc1, pt2, dmgc2, ptIntersect);
                    // gxgc is the ground value minus the depth, both taken at the crossing. For
                    // example, dmgc 12.5 and gxms 1.8 give 10.7.
                    gxgc = dmgc - gxms;


                    dr["dmgc"] = dmgc; //地面高程
                    dr["gxgc"] = gxgc;  //管线高程
                    dr["gxms"] = gxms;
                    dr["gxgj"] = m_Guanxian.GetFieldValue("gj");
                    dr["jl"] = jl;
                    dr["gxSMID"] = m_Guanxian.GetFieldValue("smid");

                    dtDuanMian.Rows.Add(dr);
                }
                m_Guanxian.MoveNext();
            }
            // The result is shown only when every queried pipe produced a row. One pipe without
            // its two end points fails the whole run with the redraw message, and RecordCount > 0
            // rejects an empty query.
            if (dtDuanMian.Rows.Count == m_Guanxian.RecordCount && dtDuanMian.Rows.Count > 0)
            {
                AnalystResultPouDuanMian frm = new AnalystResultPouDuanMian(dtDuanMian, "duanmian");
                frm.ShowDialog();
                // The toolbar is closed only after the modal dialog returns.
                CloseToolBar();
            }
            else
            {
                UIMessageTip.ShowError("构建查询结果失败,请重新绘制断面");
            }
        }

        /// <summary>
        /// -1 is passed as the fallback value for a missing or non-numeric coordinate.
        /// </summary>
        private static Point2D getPoint2D(object x, object y)
        {
            return new Point2D(
                ComsStatic.StringToDouble(x, -1),
                ComsStatic.StringToDouble(y, -1));
        }

        private void MapControl_Tracked(object sender, TrackedEventArgs e)
        {
            // A non-line geometry leaves m_TheLine null, which the click handler then refuses.
            m_TheLine = e.Geometry.Clone() as GeoLine;
            if (m_TheLine == null) return;
            m_TheLine.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
            // Clearing the layer first leaves only the latest line on it.
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.TrackingLayer.Add(m_TheLine, "StartDraw");
            MapControl.Map.RefreshTrackingLayer();

            // Only enabled pipes with both end codes are kept, because the click handler needs
            // both endpoints. The recordset is held until the next section line or AfterClose
            // disposes it.
            ComsStatic.RecordsetDispose(m_Guanxian);
            m_Guanxian = ComsStatic.gsGuanXian.Query(m_TheLine, 0, " enabled=1 and qsdh is not null and zddh is not null ", CursorType.Static);
            if (m_Guanxian.RecordCount < 1)
            {
                UIMessageTip.ShowError("当前横断面没有管线信息，请重新绘制！");
            }
            else
            {
                UIMessageTip.ShowOk("当前横断面需要生成" + m_Guanxian.RecordCount.ToString() + "个管线横切面");
            }
        }

        public override void AfterClose()
        {
            // Releases the last queried recordset and removes the Tracked handler that OnLoad
            // added, then runs base cleanup.
            ComsStatic.RecordsetDispose(m_Guanxian);
            MapControl.Tracked -= MapControl_Tracked;
            base.AfterClose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DuanMian
            // 
            this.Name = "DuanMian";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
