/*
 * Draws a pipe-network profile or cross-section chart for a DataTable into an 800×600 bitmap,
 * shows it in a picture box, and lets the user zoom it and save it. The constructor stores the
 * table and chart type ("poumian" or "duanmian"), and the Load handler does all the drawing. It
 * first sets a vertical scale from the elevation range, then writes pixel positions back into the
 * table's x, xLeft, y and ygd columns. Later drawing steps read those columns, so the steps must
 * stay in order. The helper methods pass the GdgcDmgc and DmgdGxgc structs by ref, so axis labels
 * and field names are read from one shared local.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Sunny.UI;
using SeldaTec.MapBasic;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    public partial class AnalystResultPouDuanMian : UIForm
    {
        /// <summary>
        /// Holds the caller's table and is written to during Load. The x, xLeft, y and ygd columns
        /// must already exist and accept numbers.
        /// </summary>
        DataTable m_dt = null;
        /// <summary>
        /// Selects the drawing branch in Load. Any value other than "poumian" or "duanmian" draws
        /// only the title, frame and a scale line.
        /// </summary>
        string m_dType = string.Empty;

        /// <summary>
        /// 结果形成报表
        /// </summary>
        /// <param name="dt"></param>数据集
        /// <param name="dtType"></param>用户选择报表类型
        public AnalystResultPouDuanMian(DataTable dt, string dtType)
        {
            // The title text box is filled below and read again in Load and by the save dialog, so
            // it must exist before the type checks.
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(10, 10);
            m_dt = dt;
            m_dType = dtType;
            // For other type strings, the title and caption keep their designer defaults.
            if (dtType == "poumian")
            {
                this.uitxtTitle.Text = "城市供水管网纵剖面图";
                this.Text = "剖面分析结果";
            }
            if (dtType == "duanmian")
            {
                this.uitxtTitle.Text = "城市供水管网横断面图";
                this.Text = "断面分析结果";
            }
        }

        private void AnalystResultForm_Load(object sender, EventArgs e)
        {
            // All coordinates below assume this fixed 800×600 canvas. The frame runs from y=50 to
            // y=598, and the bottom five table rows take y=500–600.
            int panelWidth = 800;
            int panelHeight = 600;

            Bitmap bitmap = new Bitmap(panelWidth, panelHeight);

            Graphics graph = Graphics.FromImage(bitmap);
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;//设置高质量呈现。

            graph.Clear(Color.White);
            Pen pen1 = Pens.Blue;
            Pen pen2 = Pens.Black;
            Brush brush = Brushes.Black;
            Font font = new Font("Arial", 9, FontStyle.Regular);
            Font fontTitle = new Font("Arial", 16, FontStyle.Bold);

            //标题
            graph.DrawString(this.uitxtTitle.Text, fontTitle, brush, new PointF(panelWidth / 3, 10));
            //外边框
            graph.DrawRectangle(pen1, 0, 50, panelWidth - 2, panelHeight - 52);
            //分隔线
            graph.DrawLine(pen1, 100, 50, 100, panelHeight);

            // Tick i is drawn at y = 50 + 75·i. The scale spans 6 steps of the elevation
            // difference over 450 px, so one step equals 75 px, and a plotted elevation lines up
            // with its tick label.
            int zuobiaoH = 450;//纵坐标标尺 y轴高450
            int zuobiaoJ = 75;
            int zuobiaomax = 700;
            double heng = 0;
            double zong = 0;
            #region 纵剖面图
            if (m_dType == "poumian")
            {
                #region 纵坐标标尺

                // Sorting the DefaultView only orders the view. m_dt.Rows keeps its original
                // order, which the later loops use as the order along the line. The table needs at
                // least one row for dv[0].
                DataView dv = m_dt.DefaultView;
                dv.Sort = "dmgc DESC";//降序
                GdgcDmgc gdgcdmgc = new GdgcDmgc();
                // double.Parse throws on empty or non-numeric cells, so every row needs numeric
                // dmgc, gdgc and gdms.
                gdgcdmgc.gcMax = Math.Round(double.Parse(dv[0]["dmgc"].ToString()), 2);//最大地面高程

                dv.Sort = "gdgc ASC";//升序
                double gdgcMin = Math.Round(double.Parse(dv[0]["gdgc"].ToString()), 2);//最小管顶高程
                dv.Sort = "gdms DESC";//降序
                double gdgcDmsMax = Math.Round(double.Parse(dv[0]["gdms"].ToString()), 2);//最大管点埋深
                double cha = gdgcMin - gdgcDmsMax;
                // This equals (gcMax − cha)/2. Example: gcMax=10, min gdgc=8, max gdms=2 gives
                // cha=6, a difference of 2 and gdgcTop=14. The ticks then read 12, 10, 8, 6, 4.
                gdgcdmgc.gdgcChaZhi = Math.Round(gdgcdmgc.gcMax - ((gdgcdmgc.gcMax + cha) / 2), 2);
                // A zero difference would divide by zero when zong is computed below, so it is
                // replaced by 1.
                if (gdgcdmgc.gdgcChaZhi == 0 || gdgcdmgc.gdgcChaZhi == double.PositiveInfinity || gdgcdmgc.gdgcChaZhi == double.NegativeInfinity)
                {
                    gdgcdmgc.gdgcChaZhi = 1;
                }

                gdgcdmgc.gdgcTop = gdgcdmgc.gcMax + (gdgcdmgc.gdgcChaZhi * 2);
                // Only ticks 1–5 are drawn. Ticks 0 and 6 would fall on the frame top and below
                // the plot area.
                for (int i = 0; i < 7; i++)
                {
                    if (i == 0 || i == 6)
                    {
                        continue;
                    }
                    graph.DrawLine(pen1, 95, 50 + (i * zuobiaoJ), 100, 50 + (i * zuobiaoJ));
                    graph.DrawString(GdgcDmgcGetG(i, ref gdgcdmgc).ToString(), font, brush, 50, 50 + (i * zuobiaoJ) - 5);
                }
                // Pixels per metre of elevation. With a difference of 2 this is 450/12 = 37.5, so
                // 2 m equals 75 px, one tick step.
                zong = zuobiaoH / (gdgcdmgc.gdgcChaZhi * 6);//比例
                #endregion 纵坐标标尺

                #region 横坐标标尺
                double heng_jl = 0;
                // The last row's gxcd is left out because a row's x depends only on the lengths of
                // the rows before it. The total is the span from the first row to the last.
                foreach (DataRow dr in m_dt.Rows)
                {
                    if (m_dt.Rows.IndexOf(dr) == m_dt.Rows.Count - 1)//最后一行
                    {
                        continue;
                    }
                    heng_jl += double.Parse(dr["gxcd"].ToString());
                }
                if (heng_jl == 0 || heng_jl == double.PositiveInfinity || heng_jl == double.NegativeInfinity)
                {
                    heng_jl = 1;
                }
                // Pixels per metre horizontally, spread over x=120…700. Example: gxcd 50, 30,
                // (last ignored) gives a total of 80 and heng=7.25, so x = 120, 482.5, 700.
                heng = (zuobiaomax - 120) / heng_jl;

                double heng_qidian = 120;

                foreach (DataRow dr in m_dt.Rows)
                {
                    // Each row's x is the previous x plus the previous row's scaled gxcd, the length
                    // of the segment between them. Row 0 stays at 120.
                    double drV = heng * double.Parse(dr["gxcd"].ToString());
                    // Label offset for this row's segment. gxcd and gxgj labels are drawn at x +
                    // xLeft, 60% of the way toward the next row.
                    dr["xLeft"] = drV * 0.6;
                    if (m_dt.Rows.IndexOf(dr) == 0)
                    {
                        dr["x"] = heng_qidian;
                    }
                    else
                    {
                        heng_qidian = heng_qidian + heng * double.Parse(m_dt.Rows[m_dt.Rows.IndexOf(dr) - 1]["gxcd"].ToString());
                        dr["x"] = heng_qidian;
                    }
                }
                #endregion 横坐标标尺

                #region 绘制坐标数展示
                graph.DrawString("地面高程(M)", font, brush, 40, 60);

                int biaoCanShu_left = 20;//内容坐标从左开始偏移位数
                gdgcdmgc.tbTitle = "";
                gdgcdmgc.tbZiDuan = "";
                //绘制裸露的线
                for (int i = 1; i <= 5; i++)
                {
                    // Rows i=1..5 sit at y=580, 560, 540, 520, 500. The helper picks the column
                    // for each row: gxcd, gxgj, gdms, gdgc, dmgc.
                    graph.DrawLine(pen1, 0, panelHeight - (i * biaoCanShu_left), panelWidth, panelHeight - (i * biaoCanShu_left));
                    //获取字段名
                    PouMainGetDmgcGdgcVar(i, ref gdgcdmgc);

                    float y = panelHeight - (i * biaoCanShu_left) + 5;

                    graph.DrawString(gdgcdmgc.tbTitle, font, brush, 20, y);
                    for (int j = 0; j < m_dt.Rows.Count; j++)
                    {
                        // Length and diameter belong to the segment after a row, so there is
                        // nothing to print for the last row.
                        if (gdgcdmgc.tbZiDuan == "gxgj" || gdgcdmgc.tbZiDuan == "gxcd")
                        {
                            if (j == m_dt.Rows.Count - 1)
                            {
                                //最后一行不显示
                                continue;
                            }
                            graph.DrawString(m_dt.Rows[j][gdgcdmgc.tbZiDuan].ToString(),
                                font,
                                brush,
                                float.Parse(m_dt.Rows[j]["x"].ToString()) + float.Parse(m_dt.Rows[j]["xLeft"].ToString()),
                                y);
                        }
                        else
                        {
                            graph.DrawString(m_dt.Rows[j][gdgcdmgc.tbZiDuan].ToString(),
                                font,
                                brush,
                                float.Parse(m_dt.Rows[j]["x"].ToString()),
                                y);
                            // The plot y values are written only in the dmgc pass (i=5). That is
                            // the last pass, so the pipe loop below must run after this loop
                            // finishes.
                            if (gdgcdmgc.tbZiDuan == "dmgc")
                            {
                                m_dt.Rows[j]["y"] = 50 + (zong * (gdgcdmgc.gdgcTop - double.Parse(m_dt.Rows[j]["dmgc"].ToString())));
                                // The pipe top sits below the ground point by the burial depth
                                // times zong. Example: gdms 1.2 at zong 37.5 adds 45 px.
                                m_dt.Rows[j]["ygd"] = double.Parse(m_dt.Rows[j]["y"].ToString()) + (zong * double.Parse(m_dt.Rows[j]["gdms"].ToString()));
                            }
                        }
                    }
                }

                //绘制管线

                float gxgj = 0;
                float dmgc = 0;
                float x = 0;
                float gdgc = 0;
                for (int i = 0; i < m_dt.Rows.Count; i++)
                {
                    // The segment that ends at row i uses the diameter of row i−1; row 0 uses its
                    // own. TryParse leaves 0 on a bad value, which gives a flat pipe.
                    float.TryParse(m_dt.Rows[Math.Max(i - 1, 0)]["gxgj"].ToString(), out gxgj);
                    // Millimetres become metres, then pixels. Example: 300 mm at zong 37.5 is
                    // 11.25 px thick.
                    gxgj = (float)((gxgj / 1000) * zong);
                    x = float.Parse(m_dt.Rows[i]["x"].ToString());

                    dmgc = float.Parse(m_dt.Rows[i]["y"].ToString());
                    gdgc = float.Parse(m_dt.Rows[i]["ygd"].ToString());

                    if (i == 0)
                    {
                        graph.DrawLine(pen2, x, gdgc, x, gdgc + gxgj);//开头管线为一条线
                    }
                    else
                    {
                        // Three lines join row i−1 to row i: the ground profile, the pipe top, and
                        // the pipe bottom offset by the scaled diameter. A vertical line at x then
                        // closes the pipe outline.
                        graph.DrawLine(pen2,
                            float.Parse(m_dt.Rows[i - 1]["x"].ToString()),
                            float.Parse(m_dt.Rows[i - 1]["y"].ToString()),
                            x,
                            dmgc);//上面的线

                        graph.DrawLine(pen2,
                            float.Parse(m_dt.Rows[i - 1]["x"].ToString()),
                            float.Parse(m_dt.Rows[i - 1]["ygd"].ToString()),
                            x,
                            gdgc);

                        graph.DrawLine(pen2,
                            float.Parse(m_dt.Rows[i - 1]["x"].ToString()),
                            float.Parse(m_dt.Rows[i - 1]["ygd"].ToString()) + gxgj
                            ,
                            x,
                            gdgc + gxgj);

                        graph.DrawLine(pen2, x, gdgc, x, gdgc + gxgj);
                    }
                }
                #endregion 绘制坐标数展示
            }
            #endregion 纵剖面图

            #region 横断面图
            if (m_dType == "duanmian")
            {
                #region 纵坐标标尺

                DataView dv = m_dt.DefaultView;
                // The highest and lowest gxgc are taken from the two ends of one descending sort.
                // TryParse leaves 0 when a cell is not numeric.
                dv.Sort = "gxgc DESC";//降序

                DmgdGxgc dmgdgxgc = new DmgdGxgc();
                double.TryParse(dv[0]["gxgc"].ToString(), out dmgdgxgc.gxgcMax);//最大管线高程
                dmgdgxgc.gxgcMax = Math.Round(dmgdgxgc.gxgcMax, 2);
                double.TryParse(dv[dv.Count - 1]["gxgc"].ToString(), out dmgdgxgc.gxgcMin);//最小管线高程
                dmgdgxgc.gxgcMin = Math.Round(dmgdgxgc.gxgcMin, 2);
                // This equals (max − min)/2. Example: max 6, min 2 gives a difference of 2 and top
                // 10. The ticks then read 8, 6, 4, 2, 0, and zong is 450/12 = 37.5.
                dmgdgxgc.gxgcChaZhi = Math.Round(dmgdgxgc.gxgcMax - ((dmgdgxgc.gxgcMax + dmgdgxgc.gxgcMin) / 2), 2);
                if (dmgdgxgc.gxgcChaZhi == 0 || dmgdgxgc.gxgcChaZhi == double.PositiveInfinity || dmgdgxgc.gxgcChaZhi == double.NegativeInfinity)
                {
                    dmgdgxgc.gxgcChaZhi = 1;
                }

                dmgdgxgc.gxgcTop = dmgdgxgc.gxgcMax + (dmgdgxgc.gxgcChaZhi * 2);
                for (int i = 0; i < 7; i++)
                {
                    if (i == 0 || i == 6)
                    {
                        continue;
                    }
                    graph.DrawLine(pen1, 95, 50 + (i * zuobiaoJ), 100, 50 + (i * zuobiaoJ));
                    graph.DrawString(DmgdgxgcGetG(i, ref dmgdgxgc).ToString(), font, brush, 50, 50 + (i * zuobiaoJ) - 5);
                }
                zong = zuobiaoH / (dmgdgxgc.gxgcChaZhi * 6);//比例

                #endregion 纵坐标标尺

                #region 横坐标标尺
                // Sums jl over every row, including row 0, even though row 0 is placed at x=150
                // regardless of its jl.
                double heng_jl = Convert.ToDouble(m_dt.Compute("SUM(jl)", ""));//总距离
                if (heng_jl == 0 || heng_jl == double.PositiveInfinity || heng_jl == double.NegativeInfinity)
                {
                    heng_jl = 1;
                }
                // Pixels per metre over x=150…700. Example: jl 0, 20, 35 gives a total of 55 and
                // heng=10, so x = 150, 350, 700.
                heng = (zuobiaomax - 150) / heng_jl;

                double heng_qidian = 150;//起点

                foreach (DataRow dr in m_dt.Rows)
                {
                    if (m_dt.Rows.IndexOf(dr) == 0)
                    {
                        dr["x"] = heng_qidian;
                    }
                    else
                    {
                        // jl is treated as the distance from the previous row, so x accumulates.
                        // xLeft puts the distance label 60% of the way back toward that previous
                        // row.
                        double drV = heng * ComsStatic.StringToDouble(dr["jl"], -1);
                        dr["xLeft"] = drV * 0.6;
                        heng_qidian = heng_qidian + drV;
                        dr["x"] = heng_qidian;
                    }
                }
                #endregion 横坐标标尺

                #region 绘制坐标数展示
                graph.DrawString("管线高程(M)", font, brush, 40, 60);

                int biaoCanShu_left = 20;
                dmgdgxgc.tbTitle = "";
                dmgdgxgc.tbZiDuan = "";

                // The rows from the bottom are jl, gxgj, gxms, gxgc, dmgc. The gxgc pass (i=4)
                // writes the plot height that the circle loop reads after this loop.
                for (int i = 1; i <= 5; i++)
                {
                    graph.DrawLine(pen1, 0, panelHeight - (i * biaoCanShu_left), panelWidth, panelHeight - (i * biaoCanShu_left));
                    DuanMianGetDmgcGdgcVar(i, ref dmgdgxgc);

                    float y = panelHeight - (i * biaoCanShu_left) + 5;

                    graph.DrawString(dmgdgxgc.tbTitle, font, brush, 20, y);

                    for (int j = 0; j < m_dt.Rows.Count; j++)
                    {
                        // Row 0 has no previous point, so no distance is printed for it.
                        if (dmgdgxgc.tbZiDuan == "jl")
                        {
                            if (j == 0)
                            {
                                //第一行不显示
                                continue;
                            }
                            graph.DrawString(m_dt.Rows[j][dmgdgxgc.tbZiDuan].ToString(),
                                font,
                                brush,
                                float.Parse(m_dt.Rows[j]["x"].ToString()) - float.Parse(m_dt.Rows[j]["xLeft"].ToString()),
                                y);
                        }
                        else
                        {
                            graph.DrawString(m_dt.Rows[j][dmgdgxgc.tbZiDuan].ToString(),
                                font,
                                brush,
                                float.Parse(m_dt.Rows[j]["x"].ToString()),
                                y);
                            if (dmgdgxgc.tbZiDuan == "gxgc")
                            {
                                // This writes column "Y", while the loop below reads "y". It
                                // relies on DataColumnCollection finding a column by name without
                                // regard to case.
                                m_dt.Rows[j]["Y"] = 50 + (zong * (dmgdgxgc.gxgcTop - double.Parse(m_dt.Rows[j]["gxgc"].ToString())));
                            }
                        }
                    }
                }



                double gxgj;
                float gxgj_zong;
                Pen pen;
                pen = new Pen(Color.Blue, 2);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                for (int i = 0; i < m_dt.Rows.Count; i++)
                {
                    // Each pipe is drawn as a circle centred on (x, y), with its diameter in mm
                    // scaled by zong. Example: 200 mm at 37.5 gives 7.5 px.
                    double.TryParse(m_dt.Rows[i]["gxgj"].ToString(), out gxgj);
                    gxgj_zong = (float)((gxgj / 1000) * zong);
                    graph.DrawEllipse(pen1,
                        float.Parse(m_dt.Rows[i]["x"].ToString()) - (gxgj_zong * 0.5f),
                        float.Parse(m_dt.Rows[i]["y"].ToString()) - (gxgj_zong * 0.5f),
                        gxgj_zong, gxgj_zong);

                    // A dashed guide runs from the bottom of the circle down to y=596, just inside
                    // the frame's bottom edge at 598.
                    graph.DrawLine(pen, float.Parse(m_dt.Rows[i]["x"].ToString()), float.Parse(m_dt.Rows[i]["y"].ToString()) + (gxgj_zong * 0.5f), float.Parse(m_dt.Rows[i]["x"].ToString()), 596f);
                }
                pen.Dispose();
                #endregion 绘制坐标数展示
            }
            #endregion 横断面图

            //比例尺
            string bilichi = string.Format("水平比例尺 1:{0}   垂直比例尺 1:{1} ", Math.Round(heng, 0), Math.Round(zong, 0));
            graph.DrawString(bilichi, font, brush, panelWidth / 3, 60); //字符串，字体，画刷，坐标


            // The picture box keeps the bitmap, so only the Graphics object and the fonts are
            // disposed here.
            pictureBox.Image = bitmap;
            graph.Dispose();
            font.Dispose();
            fontTitle.Dispose();
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The title text becomes the default file name.
            sfd.FileName = this.uitxtTitle.Text;
            sfd.Filter = "Jpg 图片|*.jpg|Bmp 图片|*.bmp|Png 图片|*.png";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ImageFormat format = ImageFormat.Png;
                // FilterIndex counts from 1 in filter order: 1 is JPEG, 2 is BMP, and anything
                // else, that is 3, is PNG.
                if (sfd.FilterIndex == 1)
                {
                    format = ImageFormat.Jpeg;
                }
                else if (sfd.FilterIndex == 2)
                {
                    format = ImageFormat.Bmp;
                }
                // This saves the 800×600 bitmap itself, so the current zoom has no effect on the
                // file.
                this.pictureBox.Image.Save(sfd.FileName, format);
            }
        }

        /// <summary>
        /// 图片显示缩放->全图显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnQuantu_Click(object sender, EventArgs e)
        {
            // AutoSize makes the control take the bitmap's own size again, which undoes any
            // stretching from the zoom buttons.
            pictureBox.Width = 800;
            pictureBox.Height = 600;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.Refresh();
        }

        /// <summary>
        /// 图片显示缩放->放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiIbtnFangda_Click(object sender, EventArgs e)
        {
            // Only the control is resized, and StretchImage scales the bitmap to fit. The
            // scrolling panel lets the user move around a control larger than the view.
            this.pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            // The cast truncates, so zooming is not exactly reversible. Example: 800 becomes 960
            // after zooming in and then 768 after zooming out.
            pictureBox.Width = (int)(pictureBox.Width * 1.2);
            pictureBox.Height = (int)(pictureBox.Height * 1.2);
            pictureBox.Refresh();
        }

        /// <summary>
        /// 图片显示缩放->缩小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnSuoxiao_Click(object sender, EventArgs e)
        {
            this.pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox.Width = (int)(pictureBox.Width * 0.8);
            pictureBox.Height = (int)(pictureBox.Height * 0.8);
            pictureBox.Refresh();
        }

        //纵坐标剖面图取值器
        private static double GdgcDmgcGetG(int i, ref GdgcDmgc e)
        {
            // The Load loop calls this only with 1–5. Case 1 equals gcMax plus one difference, so
            // all five labels step down evenly by the difference.
            switch (i)
            {
                case 0:
                    return e.gdgcTop;
                case 1:
                    return e.gdgcTop - e.gdgcChaZhi;
                case 2:
                    return e.gcMax;
                case 3:
                    return e.gcMax - e.gdgcChaZhi;
                case 4:
                    return e.gcMax - e.gdgcChaZhi * 2;
                case 5:
                    return e.gcMax - e.gdgcChaZhi * 3;
                case 6:
                    return e.gcMax - e.gdgcChaZhi * 4;
                default:
                    return 0;
            }
        }

        //纵坐标断面图取值器
        private static double DmgdgxgcGetG(int i, ref DmgdGxgc e)
        {
            // Case 4 uses the minimum directly. That matches gxgcMax minus twice the difference
            // whenever the difference was not replaced by 1.
            switch (i)
            {
                case 0:
                    return e.gxgcTop;
                case 1:
                    return e.gxgcMax + e.gxgcChaZhi;
                case 2:
                    return e.gxgcMax;
                case 3:
                    return e.gxgcMax - e.gxgcChaZhi;
                case 4:
                    return e.gxgcMin;
                case 5:
                    return e.gxgcMin - e.gxgcChaZhi;
                case 6:
                    return e.gxgcMin - e.gxgcChaZhi * 2;
                default:
                    return 0;
            }
        }

        //横坐标值剖面图取值器
        private static void PouMainGetDmgcGdgcVar(int i, ref GdgcDmgc e)
        {
            // This sets the table row's caption and the DataTable column that row reads. Because
            // the struct is passed by ref, the caller's copy changes.
            switch (i)
            {
                case 1:
                    e.tbTitle = "管线长度(M)";
                    e.tbZiDuan = "gxcd";
                    break;
                case 2:
                    e.tbTitle = "管线管径(MM)";
                    e.tbZiDuan = "gxgj";
                    break;
                case 3:
                    e.tbTitle = "管点埋深(M)";
                    e.tbZiDuan = "gdms";
                    break;
                case 4:
                    e.tbTitle = "管顶高程(M)";
                    e.tbZiDuan = "gdgc";
                    break;
                case 5:
                    e.tbTitle = "地面高程(M)";
                    e.tbZiDuan = "dmgc";
                    break;
                default:
                    e.tbTitle = "未知";
                    e.tbZiDuan = "";
                    break;
            }
        }

        //横坐标值断面图取值器
        private static void DuanMianGetDmgcGdgcVar(int i, ref DmgdGxgc e)
        {
            // Same role as the profile version, but for the cross-section columns jl, gxgj, gxms,
            // gxgc and dmgc.
            switch (i)
            {
                case 1:
                    e.tbTitle = "距  离(M)";
                    e.tbZiDuan = "jl";
                    break;
                case 2:
                    e.tbTitle = "管  径(MM)";
                    e.tbZiDuan = "gxgj";
                    break;
                case 3:
                    e.tbTitle = "管线埋深(M)";
                    e.tbZiDuan = "gxms";
                    break;
                case 4:
                    e.tbTitle = "管线高程(M)";
                    e.tbZiDuan = "gxgc";
                    break;
                case 5:
                    e.tbTitle = "地面高程(M)";
                    e.tbZiDuan = "dmgc";
                    break;
                default:
                    e.tbTitle = "未知";
                    e.tbZiDuan = "";
                    break;
            }
        }
        /// <summary>
        /// State for the profile vertical scale, plus the current bottom-table caption and column.
        /// Load keeps one instance and fills it in place through ref calls.
        /// </summary>
        private struct GdgcDmgc
        {
            public double gdgcTop;
            public double gdgcChaZhi;
            public double gcMax;
            public string tbTitle;
            public string tbZiDuan;
        }
        /// <summary>
        /// Cross-section counterpart of GdgcDmgc. gxgcMin is kept because the tick labels for rows
        /// 4–6 are based on it.
        /// </summary>
        private struct DmgdGxgc
        {
            public double gxgcTop;
            public double gxgcMax;
            public double gxgcChaZhi;
            public double gxgcMin;
            public string tbTitle;
            public string tbZiDuan;
        }
    }
}
