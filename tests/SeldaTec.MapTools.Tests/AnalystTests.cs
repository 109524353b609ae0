/*
 * xUnit tests that drive each analysis tool of the main form through its toolbar or host form,
 * using simulated map clicks, drawn regions and mouse events. Each test starts its own host with
 * Start() and disposes it. Checks are made on the DataTables the result dialog holds, on the
 * controls of the host form, or on the last tip shown. Some tests first edit a record of the pipe
 * layer, so that the analysis meets a null date or a changed length. Tables are matched by name
 * prefix, so a result tab can carry a count in its name.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapTools.Conditions.AnalystToolBar;
using SuperMap.Data;
using Sunny.UI;
using Xunit;
using static SeldaTec.MapTools.Tests.MapHost;

namespace SeldaTec.MapTools.Tests
{
    /// <summary>
    /// Sample grid: node (r, c) at (500000 + 100c, 3500000 + 100r); pipe objectid 1 to 16 run east along the rows,
    /// 17 to 20 north; flow follows the digitising (lx 0) but for pipes 6, 12 and 18; valves sit at (0,1) and (1,1).
    /// </summary>
    public class AnalystTests
    {
        /// <summary>The table the profile or section drawing is made from.</summary>
        private static DataTable Drawing(AnalystResultPouDuanMian form) =>
            (DataTable)typeof(AnalystResultPouDuanMian).GetField("m_dt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Single throws if no table, or more than one table, starts with the name. Because of
        /// that, each lookup names exactly one result tab.
        /// </summary>
        private static DataTable Table(System.Collections.Generic.List<DataTable> tables, string name) => tables.Single(t => t.TableName.StartsWith(name));

        /// <summary>
        /// The 100 m square centred on node (0,0) holds that node and the first part of GSGX1 and
        /// GSGX17, which start there. That gives two pipes and one feature point.
        /// </summary>
        [Fact]
        public void ChaiQian_lists_per_layer_what_the_polygon_touches()
        {
            // This host is created and disposed inside the test, so edits made here do not carry
            // over to other tests.
            using (var main = Start())
            {
                var toolBar = OpenToolBar(main, "拆迁分析");
                DrawRegion(main, 499950, 3499950, 500050, 3500050);
                var tables = WhileDialog<AnalystResultTabControl>(() => toolBar.ToolStrip.Items["Analyst"].PerformClick());

                Assert.Equal(2, Table(tables, "供水管线").Rows.Count);
                Assert.Equal(1, Table(tables, "供水特征点").Rows.Count);
            }
        }

        [Fact]
        public void KuoJian_lists_per_layer_what_the_widened_road_touches_and_needs_a_polygon()
        {
            using (var main = Start())
            {
                var toolBar = OpenToolBar(main, "道路扩建分析");
                // Pressing Analyst before any region is drawn opens no result dialog. That is what
                // shows the tool needs a polygon.
                toolBar.ToolStrip.Items["Analyst"].PerformClick();
                Assert.Null(Application.OpenForms.OfType<AnalystResultTabControl>().FirstOrDefault());

                DrawRegion(main, 500050, 3499990, 500250, 3500010);
                var tables = WhileDialog<AnalystResultTabControl>(() => toolBar.ToolStrip.Items["Analyst"].PerformClick());
                Assert.Equal(4, Table(tables, "供水管线").Rows.Count);
            }
        }

        [Fact]
        public void FuTu_gives_the_standard_cover_of_each_pipe_material_or_unconfigured()
        {
            using (var main = Start())
            {
                var toolBar = OpenToolBar(main, "覆土分析");
                // The band x 500220–500380 on row 0 cuts GSGX3 (500200–500300) and GSGX4
                // (500300–500400). The two pipes give one steel row and one PVC row.
                DrawRegion(main, 500220, 3499990, 500380, 3500010);
                var rows = WhileDialog<AnalystResultTabControl>(() => toolBar.ToolStrip.Items["Analyst"].PerformClick()).Single().Rows.Cast<DataRow>().ToList();

                Assert.Equal("1.2", rows.Single(r => (string)r["cz"] == "钢")["bzgdms"]);
                Assert.Equal("未配置", rows.Single(r => (string)r["cz"] == "PVC")["bzgdms"]);
            }
        }

        [Fact]
        public void YuJing_lists_the_pipes_past_their_warning_age()
        {
            using (var main = Start())
            {
                // Clearing msrq on GSGX2 before the analysis moves that pipe out of the age check
                // and into the missing-configuration table.
                Recordset undated = ComsStatic.gsGuanXian.Query("bsm='GSGX2'", CursorType.Dynamic);
                undated.Edit();
                undated.SetFieldValue("msrq", null);
                undated.Update();
                var toolBar = OpenToolBar(main, "预警分析");
                // The band x 499990–500210 reaches GSGX1, GSGX2 and the start of GSGX3.
                DrawRegion(main, 499990, 3499990, 500210, 3500010);
                var tables = WhileDialog<AnalystResultTabControl>(() => toolBar.ToolStrip.Items["Analyst"].PerformClick());

                // PE laid in 2005 with a 20-year life, steel in 2011 with 15 years.
                var overAge = Table(tables, "超出使用年限").Rows.Cast<DataRow>().Select(r => (string)r["bsm"]).ToList();
                Assert.Contains("GSGX1", overAge);
                Assert.Contains("GSGX3", overAge);
                // GSGX2 has lost its burial date.
                Assert.Equal("GSGX2", Table(tables, "缺少配置预警").Rows.Cast<DataRow>().Single()["bsm"]);
            }
        }

        [Fact]
        public void LianTong_lists_the_pipes_and_nodes_joining_two_pipes_or_says_they_are_not_connected()
        {
            using (var main = Start())
            {
                var toolBar = OpenToolBar(main, "连通分析");
                // Select2 has to be set before the two clicks, so that both pipes stay selected
                // together.
                main.MapControl.Action = SuperMap.UI.Action.Select2;
                // The clicks hit the middles of GSGX1 and GSGX3. The path between them runs
                // through GSGX2 and nodes (0,0) to (0,3), which makes three pipes and four nodes.
                Click(main, 500050, 3500000);
                Click(main, 500250, 3500000);
                var tables = WhileDialog<AnalystResultTabControl>(() => toolBar.ToolStrip.Items["Analyst"].PerformClick());

                Assert.Equal(new[] { "GSGX1", "GSGX2", "GSGX3" }, Table(tables, "经过3根管线").Rows.Cast<DataRow>().Select(r => (string)r["bsm"]).OrderBy(b => b));
                Assert.Equal(4, Table(tables, "经过4个节点").Rows.Count);

                // The toolbar is reopened so that the second pair of picks starts from an empty
                // selection.
                toolBar = OpenToolBar(main, "连通分析");
                main.MapControl.Action = SuperMap.UI.Action.Select2;
                Click(main, 500050, 3500000);
                // This click hits the service pipe GSGX21, which is not joined to GSGX1.
                Click(main, 500150, 3499960);
                toolBar.ToolStrip.Items["Analyst"].PerformClick();
                Assert.Equal("选择的管线不连通", LastTip());
            }
        }

        [Fact]
        public void PouMian_draws_the_profile_of_the_picked_pipes_with_the_ground_as_numbers_and_each_band_as_thick_as_its_pipe()
        {
            using (var main = Start())
            {
                // GSGX17's recorded length is raised to 300, so the profile's distance axis
                // follows the cd field rather than the drawn 100 m.
                Recordset first = ComsStatic.gsGuanXian.Query("bsm='GSGX17'", CursorType.Dynamic);
                first.Edit();
                first.SetFieldValue("cd", 300.0);
                first.Update();
                var toolBar = OpenToolBar(main, "剖面分析");
                // The three clicks pick GSGX17 (north from node (0,0)), GSGX5 and GSGX6 on row 1,
                // in that order along the profile.
                Click(main, 500000, 3500050);
                Click(main, 500050, 3500100);
                Click(main, 500170, 3500100);
                DataTable profile = null;
                System.Drawing.Bitmap picture = null;
                WhileDialog<AnalystResultPouDuanMian>(() => toolBar.ToolStrip.Items["Analyst"].PerformClick(), form =>
                {
                    profile = Drawing(form);
                    // The image is copied while the dialog is still open, before the form and its
                    // PictureBox can go away.
                    picture = new System.Drawing.Bitmap(Find<PictureBox>(form, "pictureBox").Image);
                });

                Assert.Equal(4, profile.Rows.Count);
                Assert.Equal(typeof(double), profile.Columns["dmgc"].DataType);
                // 300 m, 100 m and 100 m: the last point ends the axis at x 700.
                Assert.Equal(700, System.Convert.ToDouble(profile.Rows[3]["x"]), 3);
                // DN150, DN200, DN100: the band between two points, measured across its middle.
                var bands = Enumerable.Range(1, 3).Select(i => Band(picture, profile.Rows[i - 1], profile.Rows[i])).ToList();
                Assert.True(bands[1] > bands[0] && bands[0] > bands[2], string.Join(",", bands));
            }
        }

        /// <summary>
        /// Measures how tall the dark band is in the profile image between two drawn points. It
        /// uses the midpoint of their x and of their ygd values. From two pixels above that line it
        /// scans 20 pixels downward and returns the distance between the first and the last pixel
        /// with brightness below 0.6. If no pixel in the window is dark, Last() throws.
        /// </summary>
        private static int Band(System.Drawing.Bitmap picture, DataRow from, DataRow to)
        {
            int x = (int)((System.Convert.ToSingle(from["x"]) + System.Convert.ToSingle(to["x"])) / 2);
            int top = (int)((System.Convert.ToSingle(from["ygd"]) + System.Convert.ToSingle(to["ygd"])) / 2);
            var dark = Enumerable.Range(top - 2, 20).Where(y => picture.GetPixel(x, y).GetBrightness() < 0.6).ToList();
            return dark.Last() - dark.First();
        }

        [Fact]
        public void DuanMian_draws_the_section_of_the_pipes_the_line_crosses()
        {
            using (var main = Start())
            {
                var toolBar = OpenToolBar(main, "断面分析");
                // The line runs north along x 500050 and crosses the row pipes at y 3500000,
                // 3500100, 3500200 and 3500300, which are GSGX1, 5, 9 and 13. That gives four
                // section rows.
                Click(main, 500050, 3499950);
                Click(main, 500050, 3500350);
                // The mouse-down at the end point, with 2 as its last argument, finishes the line
                // before the analysis runs.
                Mouse(main, "OnMouseDown", 500050, 3500350, 2);
                DataTable section = null;
                WhileDialog<AnalystResultPouDuanMian>(() => toolBar.ToolStrip.Items["Analyst"].PerformClick(), form => section = Drawing(form));

                Assert.Equal(4, section.Rows.Count);
            }
        }

        [Fact]
        public void GuanFa_finds_the_valve_to_close_upstream_of_the_burst_pipe()
        {
            using (var main = Start())
            {
                Form host = Open(main, "关阀分析");
                // Right on GSGX1 at the map's centre, 5 m from GSGX17.
                main.MapControl.Map.Center = new Point2D(500005, 3500000);
                Mouse(main, "OnMouseDoubleClick", 500005, 3500000);
                Assert.Equal("GSGX1", Find<UITextBox>(host, "uitb_bsm").Text);
                // A second double-click replaces the first pick, so only GSGX3 goes to the valve
                // search.
                Mouse(main, "OnMouseDoubleClick", 500250, 3500002);
                Assert.Equal("GSGX3", Find<UITextBox>(host, "uitb_bsm").Text);
                Find<Button>(host, "uiButton1").PerformClick();

                var valves = (DataTable)Find<UIDataGridView>(host, "uidgv").DataSource;
                // GSGX3 is fed through GSGX2 from node (0,1), so the valve there, dvFM2, is the
                // single one to close.
                Assert.Equal("dvFM2", valves.Rows.Cast<DataRow>().Single()["bsm"]);
            }
        }

        [Fact]
        public void HuanChong_lists_what_lies_in_the_circle_once_it_is_built()
        {
            using (var main = Start())
            {
                Form host = Open(main, "缓冲区分析");
                // Before a centre and a radius have been set, OK produces no result tables.
                Assert.Null(PressOK(main, host));

                // The centre is node (0,1), where GSGX1 and GSGX2 meet and valve dvFM2 sits. With
                // a 5 m radius the circle catches those two pipes and that one valve.
                Mouse(main, "OnMouseDoubleClick", 500100, 3500000);
                Find<UITextBox>(host, "uitbBanjing").Text = "5";
                Find<Button>(host, "uiButton1").PerformClick();
                var tables = PressOK(main, host);
                Assert.Equal(2, Table(tables, "供水管线").Rows.Count);
                Assert.Equal(1, Table(tables, "供水阀门").Rows.Count);

                // A new centre drops the circle, which must be built again.
                Mouse(main, "OnMouseDoubleClick", 500300, 3500000);
                Assert.Null(PressOK(main, host));
            }
        }

        [Fact]
        public void PengZhuang_gives_the_vertical_clearance_to_each_pipe_the_service_pipe_crosses()
        {
            using (var main = Start())
            {
                Form host = Open(main, "碰撞分析");
                // The click picks the service pipe GSGX21.
                Click(main, 500150, 3499960);
                Find<UIRadioButton>(host, "uiRBcz").Checked = true;
                var tables = WhileDialog<PengZhuangAnalystResult>(() => Find<Button>(host, "btnOK").PerformClick());

                // Pipes the service pipe does not cross are still listed, with czjj set to "未相交",
                // so they are left out before counting.
                var crossings = tables.Single().Rows.Cast<DataRow>().Where(r => (string)r["czjj"] != "未相交").ToList();
                Assert.Equal(3, crossings.Count);
                Assert.All(crossings, r => Assert.True(double.Parse((string)r["czjj"]) > 0));
            }
        }
    }
}
