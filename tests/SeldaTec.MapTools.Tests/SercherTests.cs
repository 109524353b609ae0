/*
 * Runs the query panels against the sample network and reads the result window that each OK opens.
 * Each test opens a panel by its menu caption, sets its ticks, text or drawn shape, and presses
 * OK. PressOK returns null when no result window appears, which is how the region-based queries
 * show that they refuse to run before a shape exists. The expected hits follow from the grid
 * layout in the class summary.
 */
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using Sunny.UI;
using Xunit;
using static SeldaTec.MapTools.Tests.MapHost;

namespace SeldaTec.MapTools.Tests
{
    /// <summary>Sample nodes lie on a 100 m grid from (500000, 3500000); valves at columns 1 of rows 0 and 1.</summary>
    public class SercherTests
    {
        [Fact]
        public void SercherOnGD_lists_the_points_with_the_ticked_values()
        {
            using (var main = Start())
            {
                Form host = Open(main, "按照管点组合查询");
                Tick(Find<CheckedListBox>(host, "ckgg"), "DN150");
                var table = PressOK(main, host).Single();

                // Only valves with specification DN150 match, listed in dataset order. The result
                // has exactly the configured GD result fields as its columns.
                Assert.Equal(new[] { "dvFM2", "dvFM7" }, table.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["bsm"]));
                Assert.Equal(ComsStatic.resultFieldsGD.Length, table.Columns.Count);
            }
        }

        [Fact]
        public void SercherTJ_lists_what_meets_the_condition_and_its_region_variant_only_what_lies_in_the_region()
        {
            using (var main = Start())
            {
                Form host = Open(main, "条件查询");
                var layer = Find<UIComboBox>(host, "uicbxLayer");
                layer.SelectedItem = layer.Items.Cast<DoListItem>().Single(i => i.Key == "GSGX");
                // A condition ending in AND is invalid, so the syntax test must show the error tip
                // before the corrected condition is tried.
                Find<UITextBox>(host, "uitbSql").Text = "cz = '钢' AND";
                Find<Button>(host, "uibtnSqltest").PerformClick();
                Assert.Equal("条件错误或者查询结果为空", LastTip());
                Find<UITextBox>(host, "uitbSql").Text = "cz = '钢' AND msrq BETWEEN '2010/01/01' AND '2020/12/31'";
                Find<Button>(host, "uibtnSqltest").PerformClick();
                Assert.Equal("查询语句设置正确", LastTip());
                Assert.Equal("GSGX3", PressOK(main, host).Single().Rows[0]["bsm"]);

                host = Open(main, "空间条件查询");
                layer = Find<UIComboBox>(host, "uicbxLayer");
                layer.SelectedItem = layer.Items.Cast<DoListItem>().Single(i => i.Key == "dvFM");
                Find<UITextBox>(host, "uitbSql").Text = "fsw = '阀门'";
                // No region is drawn yet, so the spatial variant opens no result window. The
                // region 499950–500150 on both axes then holds the nodes at columns 0–1 of rows
                // 0–1, and two of those nodes are valves.
                Assert.Null(PressOK(main, host));
                DrawRegion(main, 499950, 3499950, 500150, 3500150);
                Assert.Equal(2, PressOK(main, host).Single().Rows.Count);
            }
        }

        [Fact]
        public void cxDuoBianXing_gives_one_table_per_ticked_layer_with_hits_in_the_polygon()
        {
            using (var main = Start())
            {
                Form host = Open(main, "多边形查询");
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水管线", "供水阀门", "供水水表");
                Assert.Null(PressOK(main, host));

                // The polygon query takes a rectangle dragged with the map's rectangle action. The
                // tables come back in ticked order, each named by its layer caption.
                main.MapControl.Action = SuperMap.UI.Action.CreateRectangle;
                Drag(main, 499950, 3499950, 500150, 3500150);
                var tables = PressOK(main, host);
                Assert.Equal(new[] { "供水管线", "供水阀门", "供水水表" }, tables.Select(t => t.TableName));
                Assert.Equal(7, tables[0].Rows.Count);
            }
        }

        [Fact]
        public void cxJuXing_queries_the_dragged_rectangle()
        {
            using (var main = Start())
            {
                Form host = Open(main, "矩形查询");
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水阀门");
                Drag(main, 500050, 3500050, 500250, 3500350);
                Assert.Equal(new[] { "dvFM7", "dvFM18" }, PressOK(main, host).Single().Rows.Cast<System.Data.DataRow>().Select(r => (string)r["bsm"]));
            }
        }

        [Fact]
        public void cxYuanXing_queries_the_newest_circle_after_a_first_query()
        {
            using (var main = Start())
            {
                Form host = Open(main, "圆形查询");
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水阀门");
                // A 20 m drag starting on the valve node at column 1, row 0 finds dvFM2. The
                // second drag, 300 m east, must return a different valve, so the query uses the
                // newest circle and not the first one.
                Drag(main, 500100, 3500000, 500100, 3500020);
                Assert.Equal("dvFM2", PressOK(main, host).Single().Rows[0]["bsm"]);

                Drag(main, 500400, 3500000, 500400, 3500020);
                Assert.Equal("dvFM5", PressOK(main, host).Single().Rows[0]["bsm"]);
            }
        }
    }
}
