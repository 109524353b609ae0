/*
 * A window that measures the clearance between one chosen pipe and every other pipe row in a
 * caller-supplied DataTable, showing the results in a grid. The constructor stores the table, the
 * selected smid and the two standard values, and turns the analysis key into the window title
 * through Lan. When the form loads, it drops rows linked to the chosen pipe from that table. For
 * each remaining pipe it records a horizontal gap if the two lines do not meet, or a vertical gap
 * at their crossing point, next to the standards. It then hides columns based on the title.
 * RowPostPaint marks values below their standard in red, and a double click passes the analysed
 * pipe's inner point to DoTrackingPoint.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using SuperMap.Data;
using SuperMap.Mapping;
using SuperMap.UI;
using Sunny.UI;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using System.ComponentModel;
using SuperMap.Analyst.NetworkAnalyst;
namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    /// <summary>
    /// 碰撞分析结果展示窗口
    /// </summary>
    public class PengZhuangAnalystResult : UIForm
    {
        /// <summary>
        /// Pipe rows from the caller. Load removes rows from this same table object, so the
        /// caller's table loses them too.
        /// </summary>
        DataTable m_dt = null;

        double m_banjing;

        string m_fenxileixing;

        /// <summary>
        /// The smid that every other row is compared against. It is formatted as a string inside
        /// the Select filter in Load.
        /// </summary>
        int m_selectSMID;

        /// <summary>
        /// Index 0 is copied into bzspjj and index 1 into bzczjj on every result row, so the array
        /// needs at least two elements.
        /// </summary>
        double[] m_jingju;

        private Sunny.UI.UIDataGridView uiDGVpz;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Nothing is computed here; the analysis runs in Load, when the form is first shown.
        /// </summary>
        public PengZhuangAnalystResult(DataTable dt,double banjing,string fenxileixing,int selectID,double[] _jingju)
        {
            InitializeComponent();
            // Location is only honoured when StartPosition is Manual, which is why this line comes
            // before Location is set.
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;

            this.Location = new System.Drawing.Point(10,10);

            m_dt = dt;

            m_banjing = banjing;

            m_selectSMID = selectID;

            m_fenxileixing = Lan(fenxileixing);

            m_jingju = _jingju;

            this.Text = m_fenxileixing;
        }

        /// <summary>
        /// Builds a separate result table, so m_dt's own columns are never altered. It produces one
        /// result row per remaining pipe, whether or not that pipe meets the standard.
        /// </summary>
        private void PengZhuangAnalystResult_Load(object sender, EventArgs e)
        {
            DataTable _dt = new DataTable()
            {
                TableName = "PengZhuangAnalystResultDataTable"
            };

            _dt.Columns.Add(new DataColumn() { ColumnName = "gxsmid", Caption = "选中管线编号" });
            _dt.Columns.Add(new DataColumn() { ColumnName = "gxsmidfx", Caption = "分析管线编号" });
            _dt.Columns.Add(new DataColumn() { ColumnName = "spjj", Caption = "水平净距" });
            _dt.Columns.Add(new DataColumn() { ColumnName = "bzspjj", Caption = "标准水平净距" });
            _dt.Columns.Add(new DataColumn() { ColumnName = "czjj", Caption = "垂直净距" });
            _dt.Columns.Add(new DataColumn() { ColumnName = "bzczjj", Caption = "标准垂直净距" });


            Point2D p;
            Point2D q;
            GeoLine line;
            double _gj;
            double _qqgc;
            double _zqgc;
            // The chosen pipe must match exactly one row whose end elevations and end point ids
            // are all non-empty.
            DataRow[] dr1 = m_dt.Select(string.Format(" smid='{0}' and qdgc<>'' and zdgc<>'' and qdsmid<>'' and zdsmid<>''  ", m_selectSMID.ToString()));

            // With zero matches or duplicates, the form shows an error tip and closes itself
            // before anything is removed from m_dt.
            if (dr1.Length != 1)
            {
                UIMessageTip.ShowError("当前选择管线缺少配置，无法完成分析！", 1000, false);
                this.Close();
                return;
            }
            p = new Point2D(double.Parse(dr1[0]["qdsmx"].ToString()), double.Parse(dr1[0]["qdsmy"].ToString()));
            q = new Point2D(double.Parse(dr1[0]["zdsmx"].ToString()), double.Parse(dr1[0]["zdsmy"].ToString()));
            line = new GeoLine(new Point2Ds(new Point2D[] { p, q }));
            // gj is scaled by 0.001 (300 becomes 0.3), and half of it is subtracted later as the
            // pipe's half-width.
            _gj = double.Parse(dr1[0]["gj"].ToString()) * 0.001;
            _qqgc = double.Parse(dr1[0]["qdgc"].ToString());
            _zqgc = double.Parse(dr1[0]["zdgc"].ToString());
            // Removes the chosen pipe and every pipe sharing one of its end points, plus rows
            // without end point ids or end elevations; touching neighbours would otherwise always
            // report zero clearance.
            DataRow[] sameline = m_dt.Select(string.Format(" qsdh='{0}' OR zddh='{0}' OR qsdh='{1}' OR zddh='{1}' OR qdsmid is null OR zdsmid is null OR ISNULL(qdgc,'')='' OR ISNULL(zdgc,'')='' ", dr1[0]["qsdh"].ToString().Replace("'", "''"), dr1[0]["zddh"].ToString().Replace("'", "''")));
            // The loop walks the array returned by Select, not m_dt.Rows, so removing rows does
            // not break the enumeration.
            foreach (DataRow dr in sameline)
            {
                m_dt.Rows.Remove(dr);
            }
            Point2D p2;
            Point2D q2;
            double qq;
            double zq;
            // These two values are reused across iterations, and each branch writes only one of
            // them.
            double spjj = 0;
            double czjj = 0;
            DataRow drCopy;
            foreach (DataRow dr in m_dt.Rows)
            {
                drCopy = _dt.NewRow();
                drCopy["gxsmid"] = m_selectSMID;
                drCopy["gxsmidfx"] = dr["smid"];
                drCopy["bzspjj"] = m_jingju[0];
                drCopy["bzczjj"] = m_jingju[1];
                p2 = new Point2D(double.Parse(dr["qdsmx"].ToString()), double.Parse(dr["qdsmy"].ToString()));
                q2 = new Point2D(double.Parse(dr["zdsmx"].ToString()), double.Parse(dr["zdsmy"].ToString()));
                qq = double.Parse(dr["qdgc"].ToString());
                zq = double.Parse(dr["zdgc"].ToString());
                double _gj2 = double.Parse(dr["gj"].ToString()) * 0.001;
                GeoLine line2 = new GeoLine(new Point2Ds(new Point2D[] { p2, q2 }));
                // IsDisjointed returns true when the lines do not meet.
                Boolean isDisjointed = Geometrist.IsDisjointed(line, line2);

                if (isDisjointed)
                {
                    // Worked example: a distance of 1.0 between lines with gj 300 and 200 gives
                    // 1.0 - 0.15 - 0.1 = 0.75. A negative result means the pipe walls overlap, and
                    // it is clamped to 0.
                    spjj = Geometrist.Distance(line2, line);
                    spjj = Math.Round((spjj - (_gj * 0.5) - (_gj2 * 0.5)), 2);
                    if (spjj < 0)
                        spjj = 0;
                    drCopy["spjj"] = Math.Round(spjj, 2).ToString();
                    // Placing text in czjj makes the numeric parse of that cell fail in
                    // RowPostPaint, so that cell is never coloured.
                    drCopy["czjj"] = "未相交";
                }
                else
                {
                    // p3 is where the two pipes' lines cross. Each pipe's height there is taken
                    // from its own two end points and end elevations.
                    Point2D p3 = Geometrist.IntersectLine(p, q, p2, q2, false);

                    double height1 = ComsStatic.getPointHeight(p, _qqgc, q, _zqgc, p3);
                    double height2 = ComsStatic.getPointHeight(p2, qq, q2, zq, p3);

                    // Example: heights 2.0 and 1.2 with gj 300 and 200 give 0.8 - 0.25 = 0.55,
                    // clamped to 0 if negative.
                    czjj = Math.Abs(height1 - height2);
                    czjj = Math.Round((czjj - (_gj * 0.5) - (_gj2 * 0.5)), 2);
                    if (czjj < 0)
                        czjj = 0;
                    drCopy["czjj"] = Math.Round(czjj, 2).ToString();
                    drCopy["spjj"] = "相交";
                }

                _dt.Rows.Add(drCopy);
            }
            // When no pipes remain, a single row holds a message in column 0 (gxsmid) so the grid
            // is not empty.
            if (_dt.Rows.Count == 0)
            {
                DataRow dr = _dt.NewRow();
                dr[0] = "分析结果中没有发现不符合标准的管线";
                _dt.Rows.Add(dr);
            }



            // The hide lists are column names wrapped in commas. The 碰撞 title contains neither
            // phrase, so hide stays null for it, and also for the empty title from an unknown key.
            string hide = null;
            if (m_fenxileixing.Contains("水平净距分析"))
                hide = ",gxsmid,czjj,bzczjj,";
            if (m_fenxileixing.Contains("垂直净距分析"))
                hide = ",gxsmid,spjj,bzspjj,";
            ComsStatic.setUIDataGridView(this.uiDGVpz, _dt, null, hide);
        }

        /// <summary>
        /// Cells 2 and 3 are spjj and bzspjj, and cells 4 and 5 are czjj and bzczjj, following the
        /// column order set in Load. Text such as 相交 fails TryParse and becomes NaN. Any comparison
        /// with NaN is false, so those cells stay uncoloured. Example: spjj 0.75 against bzspjj 1.0
        /// turns red.
        /// </summary>
        private void uiDGVpz_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            double d1;
            d1 = double.TryParse(this.uiDGVpz.Rows[e.RowIndex].Cells[2].Value.ToString(), out d1) ? d1 : double.NaN;
            double d2;
            d2 = double.TryParse(this.uiDGVpz.Rows[e.RowIndex].Cells[3].Value.ToString(), out d2) ? d2 : double.NaN;
            if (d1 < d2 && d1 != double.NaN)
                this.uiDGVpz.Rows[e.RowIndex].Cells[2].Style.ForeColor = Color.Red;

            double d3;
            d3 = double.TryParse(this.uiDGVpz.Rows[e.RowIndex].Cells[4].Value.ToString(), out d3) ? d3 : double.NaN;
            double d4;
            d4 = double.TryParse(this.uiDGVpz.Rows[e.RowIndex].Cells[5].Value.ToString(), out d4) ? d4 : double.NaN;
            if (d3 < d4 && d3 != double.NaN)
                this.uiDGVpz.Rows[e.RowIndex].Cells[4].Style.ForeColor = Color.Red;

        }

        /// <summary>
        /// Acts only when exactly one row is selected and its gxsmidfx converts to a non-zero id
        /// found among the pipe dataset's features.
        /// </summary>
        private void uiDGVpz_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.uiDGVpz.SelectedRows == null || this.uiDGVpz.SelectedRows.Count != 1)
                return;
            int smid = ComsStatic.StringToInt(this.uiDGVpz.SelectedRows[0].Cells["gxsmidfx"].Value);
            if (smid == 0)
                return;
            System.Collections.Generic.Dictionary<int, Feature> features = ComsStatic.gsGuanXian.GetAllFeatures();
            if (!features.ContainsKey(smid))
                return;
            Geometry geo = features[smid].GetGeometry();

            DoTrackingPoint dtp = new DoTrackingPoint();
            dtp.Doing(geo.InnerPoint.X, geo.InnerPoint.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Wires up the Load, RowPostPaint and CellMouseDoubleClick handlers, so renaming any of
        /// those methods means updating this code too.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiDGVpz = new Sunny.UI.UIDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.uiDGVpz)).BeginInit();
            this.SuspendLayout();
            // 
            // uiDGVpz
            // 
            this.uiDGVpz.AllowUserToAddRows = false;
            this.uiDGVpz.AllowUserToDeleteRows = false;
            this.uiDGVpz.AllowUserToResizeColumns = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiDGVpz.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.uiDGVpz.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.uiDGVpz.BackgroundColor = System.Drawing.Color.White;
            this.uiDGVpz.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDGVpz.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.uiDGVpz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(155, 200, 255);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDGVpz.DefaultCellStyle = defaultCellStyle;
            this.uiDGVpz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiDGVpz.EnableHeadersVisualStyles = false;
            this.uiDGVpz.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiDGVpz.GridColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiDGVpz.Location = new System.Drawing.Point(0, 35);
            this.uiDGVpz.MultiSelect = false;
            this.uiDGVpz.Name = "uiDGVpz";
            this.uiDGVpz.ReadOnly = true;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            rowHeaderCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            rowHeaderCellStyle.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.Color.White;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDGVpz.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            this.uiDGVpz.RowsDefaultCellStyle = rowsCellStyle;
            this.uiDGVpz.RowTemplate.Height = 23;
            this.uiDGVpz.SelectedIndex = -1;
            this.uiDGVpz.ShowGridLine = true;
            this.uiDGVpz.Size = new System.Drawing.Size(800, 413);
            this.uiDGVpz.TabIndex = 0;
            this.uiDGVpz.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.uiDGVpz_CellMouseDoubleClick);
            this.uiDGVpz.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.uiDGVpz_RowPostPaint);
            // 
            // PengZhuangAnalystResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 448);
            this.Controls.Add(this.uiDGVpz);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PengZhuangAnalystResult";
            this.Text = "碰撞分析结果";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PengZhuangAnalystResult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiDGVpz)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


        /// <summary>
        /// Turns the short analysis key into the full window title. Load checks these exact texts
        /// with Contains, so editing them changes which columns are hidden. Any other key returns
        /// an empty string.
        /// </summary>
        internal static string Lan(string fenxileixing)
        {
            switch (fenxileixing)
            {
                case "碰撞":
                    return "碰撞分析（包括水平和垂直净距）";
                case "水平":
                    return "水平净距分析（水平净距只分析与目标管线不想交的管线）";
                case "垂直":
                    return "垂直净距分析（垂直净距只分析与目标管线相交的管线）";
                default: return "";
            }
        }
    }
}
