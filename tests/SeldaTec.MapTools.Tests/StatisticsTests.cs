/*
 * Checks the statistics panels against counts and lengths fixed by the sample network described in
 * the class summary. Most panels show their table in a result window, which is read through
 * PressOK. The two length-total panels open their result window straight from the menu. Some
 * panels put numbers in cells as strings and others as numbers, so each assertion's expected type
 * matches what that panel produces.
 */
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;
using static SeldaTec.MapTools.Tests.MapHost;

namespace SeldaTec.MapTools.Tests
{
    /// <summary>The sample grid pipes are 100 m each (8 of 球墨铸铁, one without material), a 300 m service pipe crosses them; 5 valves, 9 feature points.</summary>
    public class StatisticsTests
    {
        [Fact]
        public void GDStatistics_counts_points_per_fsw_and_tz_with_subtotals()
        {
            using (var main = Start())
            {
                Form host = Open(main, "按照管点组合统计");
                // Ticking the first fsw value and every tz value counts all five valves. Cell
                // finds exactly one row labelled 阀门, and the subtotal row for it must hold the
                // same count.
                Find<CheckedListBox>(host, "clbfsw").SetItemChecked(0, true);
                var tz = Find<CheckedListBox>(host, "cltz");
                for (int i = 0; i < tz.Items.Count; i++) tz.SetItemChecked(i, true);
                var table = PressOK(main, host).Single();

                Assert.Equal(5, Cell(table, "阀门", "slg"));
                Assert.Equal(5, Cell(table, "\"阀门\" 合计", "slg"));
            }
        }

        [Fact]
        public void GDStatistics_in_a_drawn_region_needs_the_region()
        {
            using (var main = Start())
            {
                Form host = Open(main, "按照管点组合统计");
                Tick(Find<CheckedListBox>(host, "clbfsw"), "阀门");
                Find<CheckedListBox>(host, "cltz").SetItemChecked(0, true);
                Find<UIRadioButton>(host, "uirbtZdy").Checked = true;
                // Choosing a custom region without drawing one must open no result window. The
                // region drawn next covers the two valves at column 1 of rows 0 and 1.
                Assert.Null(PressOK(main, host));

                DrawRegion(main, 499950, 3499950, 500150, 3500150);
                Assert.Equal(2, Cell(PressOK(main, host).Single(), "阀门", "slg"));
            }
        }

        [Fact]
        public void GDfenlei_groups_the_layer_by_the_ticked_fields()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管点分类统计");
                Find<UICheckBox>(host, "gj").Checked = true;
                var table = PressOK(main, host).Single();

                Assert.Equal(5, Cell(table, "合计", "数量"));
                // There is one row per distinct diameter plus the 合计 total row, so the five points
                // fall into 4 groups.
                Assert.Equal(4, table.Rows.Count - 1);
            }
        }

        [Fact]
        public void GXfenlei_groups_pipes_by_material_with_unknown_and_length()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管线分类统计");
                Find<UICheckBox>(host, "cz").Checked = true;
                var table = PressOK(main, host).Single();

                Assert.Equal(8, Cell(table, "球墨铸铁", "数量"));
                // There are eight 球墨铸铁 pipes, and one 100 m pipe without material is reported as
                // 未知. The total is 20 grid pipes × 100 m plus the 300 m service pipe, which gives
                // 2300.
                Assert.Equal(100d, Cell(table, "未知", "长度"));
                Assert.Equal(2300d, Cell(table, "合计", "长度"));
            }
        }

        [Fact]
        public void GDshuliang_counts_the_ticked_layers()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管点数量统计");
                var layers = Find<CheckedListBox>(host, "lbLayers");
                // Items 0 and 3 of the layer list are the valve and feature-point layers, and
                // their counts are returned as text.
                layers.SetItemChecked(0, true);
                layers.SetItemChecked(3, true);
                var table = PressOK(main, host).Single();

                Assert.Equal("5", Cell(table, "管点数量", "供水阀门"));
                Assert.Equal("9", Cell(table, "管点数量", "供水特征点"));
            }
        }

        [Fact]
        public void GDshuliangQY_counts_points_in_the_drawn_region_only()
        {
            using (var main = Start())
            {
                Form host = Open(main, "区域管点数量统计");
                Find<CheckedListBox>(host, "lbLayers").SetItemChecked(0, true);
                // With no region drawn yet, no result window opens.
                Assert.Null(PressOK(main, host));

                DrawRegion(main, 499950, 3499950, 500150, 3500150);
                Assert.Equal("2", Cell(PressOK(main, host).Single(), "管点数量", "供水阀门"));
            }
        }

        [Fact]
        public void GXCZStatistics_gives_length_and_count_per_ticked_material()
        {
            using (var main = Start())
            {
                Form host = Open(main, "按管线的材质统计");
                Tick(Find<CheckedListBox>(host, "clb"), "球墨铸铁", "未知");
                var table = PressOK(main, host).Single();

                // Length and count come back as text: 8 pipes × 100 m = 800.
                Assert.Equal("800", Cell(table, "长度", "球墨铸铁"));
                Assert.Equal("8", Cell(table, "数量", "球墨铸铁"));
                Assert.Equal("1", Cell(table, "数量", "未知"));
            }
        }

        [Fact]
        public void GXGJStatistics_and_GXDZMSStatistics_count_per_diameter_and_place()
        {
            using (var main = Start())
            {
                Form host = Open(main, "按管线的管径统计");
                Tick(Find<CheckedListBox>(host, "clb"), "200");
                Assert.Equal("8", Cell(PressOK(main, host).Single(), "数量", "200"));

                host = Open(main, "按管线的所在位置统计");
                Tick(Find<CheckedListBox>(host, "clb"), "中山路");
                Assert.Equal("400", Cell(PressOK(main, host).Single(), "长度", "中山路"));
            }
        }

        [Fact]
        public void GXMSRQStatistics_counts_pipes_laid_between_the_dates()
        {
            using (var main = Start())
            {
                Form host = Open(main, "按管线的埋设日期统计");
                Find<UIDatePicker>(host, "dpRQStart").Value = new System.DateTime(2010, 1, 1);
                Find<UIDatePicker>(host, "dpRQEnd").Value = new System.DateTime(2015, 12, 31);
                var table = PressOK(main, host).Single();

                // Seven pipes laid within the dates total 700 m, so every one of them is a 100 m
                // grid pipe and the 300 m service pipe falls outside the range.
                Assert.Equal("7", Cell(table, "数量", "查询结果"));
                Assert.Equal("700", Cell(table, "长度", "查询结果"));
            }
        }

        [Fact]
        public void GXchangdu_sums_every_pipe_as_it_opens_and_GXchangduQY_those_in_the_region()
        {
            using (var main = Start())
            {
                // The plain length panel presses OK as it opens and sums 20 × 100 + 300 = 2300 m.
                // The region variant sums only the pipes in the smaller drawn region.
                Assert.Equal("2300", Cell(Results(OpenResult(main, "管线长度统计")).Single(), "供水管线", "管线长度"));

                DrawRegion(main, 499950, 3499950, 500140, 3500050);
                Assert.Equal("300", Cell(Results(OpenResult(main, "区域管线长度统计")).Single(), "供水管线", "管线长度"));
            }
        }

        [Fact]
        public void StatisticsTJ_counts_per_value_of_the_field_for_the_condition_and_its_region_variant_needs_a_region()
        {
            using (var main = Start())
            {
                Form host = Open(main, "条件统计");
                var layer = Find<UIComboBox>(host, "uicbxLayer");
                layer.SelectedItem = layer.Items.Cast<SeldaTec.MapBasic.DoListItem>().Single(i => i.Key == "GSGX");
                var field = Find<UIComboBox>(host, "uicbxTongji");
                field.SelectedItem = field.Items.Cast<SeldaTec.MapBasic.DoListItem>().Single(i => i.Key == "cz");
                // This counts pipes of diameter 200 or more for each material value. The region
                // variant that follows must reject even the always-true condition 1=1 while no
                // region is drawn.
                Find<UITextBox>(host, "uitbSql").Text = "gj >= 200";
                var table = PressOK(main, host).Single();
                Assert.Equal("4", Cell(table, "球墨铸铁", "数量"));

                host = Open(main, "区域条件统计");
                Find<UITextBox>(host, "uitbSql").Text = "1=1";
                Assert.Null(PressOK(main, host));
            }
        }
    }
}
