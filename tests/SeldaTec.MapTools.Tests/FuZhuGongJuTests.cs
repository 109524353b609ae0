/*
 * xUnit tests for the auxiliary tools: road and district editing, node pictures kept on a picture
 * service, and the map-labelling toolbars. Each test opens a form or toolbar, drives the map with
 * clicks, drags and mouse events, and checks grid rows, OnDisk record counts, labels read through
 * Labels, or the last tip. One test removes datasets under a first host and reopens the same file
 * in a second MainForm, so that the tools meet a datasource without them. Toolbars are closed
 * before the next one is opened.
 */
using System.Linq;
using System.Net;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SuperMap.Data;
using Sunny.UI;
using Xunit;
using static SeldaTec.MapTools.Tests.MapHost;

namespace SeldaTec.MapTools.Tests
{
    /// <summary>Pipe GSGX1 runs from (500000, 3500000) to (500100, 3500000); valve dvFM2 sits at its end.</summary>
    public class FuZhuGongJuTests
    {
        [Fact]
        public void BJroad_adds_the_drawn_region_renames_and_deletes_it()
        {
            using (var main = Start())
            {
                Form host = Open(main, "交通道路信息管理");
                var grid = Find<UIDataGridView>(host, "uidgvTable");
                Find<UITextBox>(host, "uitbName").Text = "中山路";
                // Add is pressed before any region is drawn, so the grid keeps its 4 sample roads.
                Find<Button>(host, "uibtnAdd").PerformClick();
                Assert.Equal(4, grid.Rows.Count);

                DrawRegion(main, 499900, 3499900, 500100, 3500020);
                Find<UITextBox>(host, "uitbName").Text = "中山路";
                Find<Button>(host, "uibtnAdd").PerformClick();
                Assert.Equal(5, grid.Rows.Count);
                Assert.Equal(5, OnDisk("pyroad", "").RecordCount);

                // Row 4 is the road added just above. The grid and the pyroad table change
                // together on add and on delete.
                grid.SelectedIndex = 4;
                Find<UITextBox>(host, "uitbName").Text = "滨江路";
                Find<Button>(host, "uibtnUpdate").PerformClick();
                Assert.Equal("滨江路", grid.Rows[4].Cells["name"].Value);

                grid.SelectedIndex = 4;
                Find<Button>(host, "uibtnDel").PerformClick();
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(4, OnDisk("pyroad", "").RecordCount);
            }
        }

        [Fact]
        public void BJbount_adds_a_district_with_its_area()
        {
            using (var main = Start())
            {
                Form host = Open(main, "行政区域信息管理");
                DrawRegion(main, 499900, 3499900, 500100, 3500000);
                Find<UITextBox>(host, "uitbName").Text = "新区";
                Find<Button>(host, "uibtnAdd").PerformClick();

                var grid = Find<UIDataGridView>(host, "uidgvTable");
                // The drawn rectangle is 200 m by 100 m, so its area is 20000. The new district is
                // the third row, after the two in the sample.
                Assert.Equal("20000", grid.Rows[2].Cells["shape_area"].Value);
                Assert.Equal(3, OnDisk("pybount", "").RecordCount);
            }
        }

        [Fact]
        public void BJdmt_finds_nodes_and_replaces_a_picture_by_the_blank_one_on_the_picture_service()
        {
            using (var main = Start())
            {
                Form host = Open(main, "节点图片信息管理");
                Find<UITextBox>(host, "uitbkey").Text = "Z45X";
                Find<Button>(host, "uiButton1").PerformClick();
                var nodes = Find<UIListBox>(host, "uilb");
                Assert.Equal(5, nodes.Items.Count);

                nodes.SelectedIndex = 1;
                var picture = Find<PictureBox>(host, "picbox1");
                var menu = (UIContextMenuStrip)picture.ContextMenuStrip;
                // What a right click on the picture does under Mono before the menu opens.
                typeof(ContextMenuStrip).GetMethod("SetSourceControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu, new object[] { picture });
                menu.Items["PicDelete"].PerformClick();

                string key = ((DoListItem)nodes.SelectedItem).Key;
                // The picture is read back from the service, and it must now be the bytes of
                // no.png.
                byte[] stored = new WebClient().DownloadData(ComsStatic.webTool + "uploadImg/" + key + "-01.jpg");
                Assert.Equal(System.IO.File.ReadAllBytes(System.IO.Path.Combine(SeldaTec.Commons.Paths.ApplicationResourcesDir, "no.png")), stored);

                // The service address is changed so the next delete request fails, and the tool
                // must report it with a tip.
                ComsStatic.webTool = "http://127.0.0.1:1/";
                menu.Items["PicDelete"].PerformClick();
                Assert.Equal("图片删除失败", LastTip());
            }
        }

        [Fact]
        public void BJdmt_searches_and_BJroad_adds_nothing_on_a_datasource_without_point_layers_and_roads()
        {
            string path;
            using (Start())
            {
                path = ComsStatic.Datasource.FilePath;
                // The datasets are deleted under the first host. Disposing it before the second
                // MainForm opens the same file leaves the tools without point layers and roads.
                foreach (string name in new[] { "dvFM", "dvXFS", "dvSB", "dvTZD", "pyroad" }) ComsStatic.Datasource.Datasets.Delete(name);
            }
            using (var main = new MainForm(path))
            {
                main.Show();
                Form host = Open(main, "节点图片信息管理");
                Find<Button>(host, "uiButton1").PerformClick();
                Assert.Empty(Find<UIListBox>(host, "uilb").Items);

                host = Open(main, "交通道路信息管理");
                DrawRegion(main, 499900, 3499900, 500100, 3500020);
                Find<UITextBox>(host, "uitbName").Text = "中山路";
                // There is no assertion here: the test passes as long as adding a road without
                // pyroad does not throw.
                Find<Button>(host, "uibtnAdd").PerformClick();
            }
        }

        [Fact]
        public void BZCheQi_labels_the_picked_pipe_with_its_flag_fields_at_the_second_click()
        {
            using (var main = Start())
            {
                OpenToolBar(main, "扯旗标注");
                // The first click picks GSGX1. The move and the second click place the label
                // there, and it lists that pipe's flag fields.
                Click(main, 500050, 3500000);
                Mouse(main, "OnMouseMove", 500080, 3500060);
                Click(main, 500080, 3500060);

                Assert.Equal("编号:GSGX1\r\n材质:PE\r\n管径:100mm\r\n地址:人民路\r\n", Labels(main).Single());
            }
        }

        [Fact]
        public void BZGuanDian_labels_every_selected_point_of_the_chosen_layer()
        {
            using (var main = Start())
            {
                var toolBar = OpenToolBar(main, "管点标注");
                // The box covers nodes (0,1) and (1,1), the two valves dvFM2 and dvFM7. That gives
                // two labels.
                Drag(main, 500050, 3499950, 500150, 3500150);
                toolBar.ToolStrip.Items["bzBiaozhu"].PerformClick();

                Assert.Equal(2, Labels(main).Count);
                Assert.StartsWith("附属物:阀门\r\n型号:Z45X-10\r\n埋深:", Labels(main)[0]);
            }
        }

        [Fact]
        public void BZGuanWang_labels_the_pipes_in_the_dragged_circle_and_refuses_an_empty_selection()
        {
            using (var main = Start())
            {
                var toolBar = OpenToolBar(main, "管网标注");
                // With nothing selected, bzBiaozhu adds no label.
                toolBar.ToolStrip.Items["bzBiaozhu"].PerformClick();
                Assert.Empty(Labels(main));

                // The drag draws a 10 m circle around the middle of GSGX1, so only that pipe is
                // labelled. Its length shows as 100米.
                Drag(main, 500050, 3500000, 500050, 3500010);
                toolBar.ToolStrip.Items["bzBiaozhu"].PerformClick();
                Assert.Equal("管径:100mm\r\n材质:PE\r\n长度:100米\r\n", Labels(main).Single());
            }
        }

        [Fact]
        public void BZMaiShen_and_BZShiTi_label_the_clicked_node()
        {
            using (var main = Start())
            {
                OpenToolBar(main, "埋深标注");
                Click(main, 500100, 3500000);
                Mouse(main, "OnMouseMove", 500130, 3500040);
                Click(main, 500130, 3500040);
                Assert.Equal("埋深:1.12米", Labels(main).Single());

                // The depth toolbar is closed first, so the next toolbar's clicks do not add a
                // second depth label.
                main.Controls.OfType<SeldaTec.MapBasic.Conditions.BasicToolBar>().Single().CloseToolBar();
                OpenToolBar(main, "单一实体标注");
                Click(main, 500100, 3500000);
                Mouse(main, "OnMouseMove", 500130, 3500040);
                Click(main, 500130, 3500040);
                Assert.Equal("附属物:阀门\r\n型号:Z45X-10\r\n埋深:1.12米\r\n", Labels(main).Last());
            }
        }

        [Fact]
        public void BZShuanDian_and_BZZuoBiao_label_a_drawn_line_with_its_length_and_its_start()
        {
            using (var main = Start())
            {
                OpenToolBar(main, "栓点标注");
                Click(main, 500000, 3500000);
                Click(main, 500100, 3500000);
                // The mouse-down with 2 as its last argument ends the drawn line. The line is 100
                // m long, so the label reads 100M.
                Mouse(main, "OnMouseDown", 500100, 3500000, 2);
                Assert.Equal("100M", Labels(main).Single());

                main.Controls.OfType<SeldaTec.MapBasic.Conditions.BasicToolBar>().Single().CloseToolBar();
                OpenToolBar(main, "坐标标注");
                var map = main.MapControl.Map;
                map.Resolution = 1;
                // With resolution 1 and this centre, the view's top-left corner lies at (499900,
                // 3500200), so both clicks fall inside the control. The label gives the
                // coordinates of the first point.
                map.Center = new Point2D(499900 + main.MapControl.ClientSize.Width / 2.0, 3500200 - main.MapControl.ClientSize.Height / 2.0);
                Click(main, 500000, 3500000);
                Click(main, 500100, 3500100);
                Mouse(main, "OnMouseDown", 500100, 3500100, 2);
                Assert.Equal("X:500000\r\nY:3500000", Labels(main).Last());
            }
        }
    }
}
