/*
 * xUnit tests for the pipe-network editing forms. Each test opens a form by its menu name, picks
 * nodes or pipes with clicks, double-clicks or drags, and presses its buttons. Results are read
 * back with OnDisk from the GSGD master table, the per-type node tables and the GSGX pipe table.
 * Several forms work in two steps: uibtnLianjie builds a preview and btnOK commits it. The tests
 * check that a preview which no longer matches the current pick is not saved. Some tests first
 * break a record, for example by pointing an end of a pipe at a node that does not exist, so the
 * failure path can be checked.
 */
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SuperMap.Data;
using Sunny.UI;
using Xunit;
using static SeldaTec.MapTools.Tests.MapHost;

namespace SeldaTec.MapTools.Tests
{
    /// <summary>
    /// Node (r, c) of the sample grid lies at (500000 + 100c, 3500000 + 100r), objectid 5r + c + 1, e.g. valve dvFM2 at (0,1);
    /// pipe GSGX1 joins dvTZD1 to dvFM2, GSGX2 dvFM2 to dvSB3; the service pipe GSGX21 joins meters dvSB21 and dvSB22.
    /// </summary>
    public class EditGuanWangTests
    {
        [Fact]
        public void GuanDianXiuGai_saves_the_node_in_the_master_and_its_type_table()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管点属性修改");
                // The click hits node (0,1). The value typed into dzms has to reach both GSGD and
                // dvFM, because the node is stored in both.
                Click(main, 500100, 3500000);
                Assert.Equal("dvFM2", Find<UITextBox>(host, "uitb_bsm").Text);
                Find<UITextBox>(host, "uitb_dzms").Text = "人民路20号";
                Find<Button>(host, "btnOK").PerformClick();

                Assert.Equal("人民路20号", OnDisk("GSGD", "bsm='dvFM2'").GetFieldValue("dzms"));
                Assert.Equal("人民路20号", OnDisk("dvFM", "bsm='dvFM2'").GetFieldValue("dzms"));
            }
        }

        [Fact]
        public void GuanXianShanChu_and_GuanDianShanChu_delete_a_pipe_then_its_node_once_no_pipe_uses_it()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管点删除");
                // Meter dvSB21 still ends service pipe GSGX21, so this first delete leaves it on
                // disk.
                Click(main, 500150, 3499950);
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(1, OnDisk("GSGD", "bsm='dvSB21'").RecordCount);
                host.Close();

                host = Open(main, "管线删除");
                // The click lands on GSGX21 itself, 10 m north of dvSB21. Once this pipe is gone,
                // nothing uses dvSB21.
                Click(main, 500150, 3499960);
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(0, OnDisk("GSGX", "bsm='GSGX21'").RecordCount);
                host.Close();

                host = Open(main, "管点删除");
                Click(main, 500150, 3499950);
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(0, OnDisk("GSGD", "bsm='dvSB21'").RecordCount);
                Assert.Equal(0, OnDisk("dvSB", "bsm='dvSB21'").RecordCount);
                host.Close();

                host = Open(main, "管线删除");
                // With the 点线联动 form also open, a pipe-delete click on node dvFM2 must leave the
                // valve in place.
                Open(main, "点线联动");
                Click(main, 500100, 3500000);
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(1, OnDisk("dvFM", "bsm='dvFM2'").RecordCount);
            }
        }

        [Fact]
        public void GuanXianXiuGai_refuses_a_length_far_from_the_pipes_and_saves_a_near_one()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管线属性修改");
                // GSGX1 is drawn 100 m long. A length of 130 is refused and nothing is saved, not
                // even the new material. A length of 95 is accepted.
                Click(main, 500050, 3500000);
                Find<UITextBox>(host, "uitb_cd").Text = "130";
                Find<UITextBox>(host, "uitb_cz").Text = "钢";
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal("PE", OnDisk("GSGX", "bsm='GSGX1'").GetFieldValue("cz"));

                // Only the length is typed again. The material 钢 is still in its box from the
                // refused attempt, and it is saved together with 95.
                Find<UITextBox>(host, "uitb_cd").Text = "95";
                Find<Button>(host, "btnOK").PerformClick();
                var pipe = OnDisk("GSGX", "bsm='GSGX1'");
                Assert.Equal("钢", pipe.GetFieldValue("cz"));
                Assert.Equal(95d, pipe.GetFieldValue("cd"));
            }
        }

        [Fact]
        public void GuanXianFeiQi_retires_the_picked_pipe()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管线废弃");
                Click(main, 500050, 3500000);
                Find<Button>(host, "btnOK").PerformClick();

                Assert.Equal(0, OnDisk("GSGX", "bsm='GSGX1'").GetFieldValue("enabled"));
            }
        }

        [Fact]
        public void GuanDianXianType_moves_the_node_into_the_chosen_layer_its_pipes_follow_and_the_district_under_the_double_click_stays()
        {
            using (var main = Start())
            {
                Form host = Open(main, "点线联动");
                main.MapControl.Action = SuperMap.UI.Action.Select2;
                // Select2 is set, then node (2,1) is picked. Its objectid is 5·2+1+1 = 12, so it
                // is hydrant dvXFS12.
                Click(main, 500100, 3500200);
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水消防栓");
                Click(main, 500120, 3500230);
                // The point at (500120, 3500230) lies inside a district polygon. The pybount count
                // of 2 checks that the node move leaves the districts alone.
                Mouse(main, "OnMouseDoubleClick", 500120, 3500230, 2);
                Find<Button>(host, "uibtnLianjie").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();

                Assert.Equal(2, OnDisk("pybount", "").RecordCount);
                Assert.Equal(0, OnDisk("GSGD", "bsm='dvXFS12'").RecordCount);
                Assert.Equal(0, OnDisk("dvXFS", "bsm='dvXFS12'").RecordCount);
                // The moved node is stored again as dvXFS23, one past the 22 nodes the sample
                // holds. Row-2 pipes GSGX9, which ended at node 12, and GSGX10, which started
                // there, are repointed to it.
                Assert.Equal(1, OnDisk("dvXFS", "bsm='dvXFS23'").RecordCount);
                Assert.Equal("dvXFS23", OnDisk("GSGX", "bsm='GSGX9'").GetFieldValue("zddh"));
                Assert.Equal("dvXFS23", OnDisk("GSGX", "bsm='GSGX10'").GetFieldValue("qsdh"));
            }
        }

        [Fact]
        public void GuanDianXianType_refuses_a_preview_made_for_another_pick()
        {
            using (var main = Start())
            {
                Form host = Open(main, "点线联动");
                main.MapControl.Action = SuperMap.UI.Action.Select2;
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水消防栓");
                Click(main, 500100, 3500100);
                Mouse(main, "OnMouseDoubleClick", 500120, 3500130, 2);
                // The preview is built for node (1,1), dvFM7. Clicking node (2,1) afterwards
                // changes the pick, so OK must leave GSGX6, which starts at dvFM7, unchanged.
                Find<Button>(host, "uibtnLianjie").PerformClick();
                Click(main, 500100, 3500200);
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal("dvFM7", OnDisk("GSGX", "bsm='GSGX6'").GetFieldValue("qsdh"));

                Find<Button>(host, "uibtnLianjie").PerformClick();
                // The dragged box takes nodes (2,2) and (2,3) after the preview was made. Again
                // the pick no longer matches, and dvXFS12 survives.
                Drag(main, 500190, 3500190, 500310, 3500210);
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(1, OnDisk("GSGD", "bsm='dvXFS12'").RecordCount);
            }
        }

        [Fact]
        public void GuanDianBianGeng_repoints_the_pipes_of_one_node_to_another()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管点变更");
                // The first double-click is node (2,2), dvTZD13, whose pipes are moved. The second
                // is node (1,2), dvTZD8, which receives them. GSGX10 ended at 13 and GSGX11
                // started there.
                Mouse(main, "OnMouseDoubleClick", 500200, 3500200);
                Mouse(main, "OnMouseDoubleClick", 500200, 3500100);
                Find<Button>(host, "uibtnLianjie").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();

                Assert.Equal("dvTZD8", OnDisk("GSGX", "bsm='GSGX10'").GetFieldValue("zddh"));
                Assert.Equal("dvTZD8", OnDisk("GSGX", "bsm='GSGX11'").GetFieldValue("qsdh"));
            }
        }

        [Fact]
        public void GuanDianLianJie_joins_two_nodes_with_a_new_pipe_but_not_a_node_with_itself()
        {
            using (var main = Start())
            {
                Form host = Open(main, "连接管点信息");
                Mouse(main, "OnMouseDoubleClick", 500200, 3500100);
                // The same node is picked twice, so no pipe is created and the next pipe number,
                // 22, stays unused.
                Mouse(main, "OnMouseDoubleClick", 500200, 3500100);
                Find<Button>(host, "uibtnLianjie").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(0, OnDisk("GSGX", "bsm='GSGX22'").RecordCount);

                Mouse(main, "OnMouseDoubleClick", 500200, 3500100);
                // Joining dvTZD8 to dvTZD13 creates GSGX22, running from the first pick to the
                // second, with enabled set to 1.
                Mouse(main, "OnMouseDoubleClick", 500200, 3500200);
                Find<Button>(host, "uibtnLianjie").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();
                var pipe = OnDisk("GSGX", "bsm='GSGX22'");
                Assert.Equal("dvTZD8", pipe.GetFieldValue("qsdh"));
                Assert.Equal("dvTZD13", pipe.GetFieldValue("zddh"));
                Assert.Equal(1, pipe.GetFieldValue("enabled"));

                Mouse(main, "OnMouseDoubleClick", 500300, 3500200);
                Mouse(main, "OnMouseDoubleClick", 500300, 3500100);
                Find<Button>(host, "uibtnLianjie").PerformClick();
                // A third double-click after the preview, on node (2,4), changes the pick. OK then
                // must not create GSGX23.
                Mouse(main, "OnMouseDoubleClick", 500400, 3500200);
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(0, OnDisk("GSGX", "bsm='GSGX23'").RecordCount);
            }
        }

        /// <summary>新增管点信息: a valve double-clicked onto pipe GSGX1, which is to be split.</summary>
        private static Form AddValveOnPipeOne(SeldaTec.MapBasic.MainForm main)
        {
            // The valve layer is ticked and uiCBpol is checked before the double-click, because
            // both are read when the point is placed. The double-click at (500040, 3500001) lies
            // on GSGX1.
            Form host = Open(main, "新增管点信息");
            Tick(Find<CheckedListBox>(host, "lbLayers"), "供水阀门");
            Find<UICheckBox>(host, "uiCBpol").Checked = true;
            Mouse(main, "OnMouseDoubleClick", 500040, 3500001);
            Find<Button>(host, "btnOK").PerformClick();
            return host;
        }

        [Fact]
        public void GuanDianXinZeng_adds_a_valve_splitting_the_pipe_under_it()
        {
            using (var main = Start())
            {
                Form host = AddValveOnPipeOne(main);

                Assert.Equal(1, OnDisk("dvFM", "bsm='dvFM23'").RecordCount);
                Assert.Equal(0, OnDisk("GSGX", "bsm='GSGX1'").RecordCount);
                // GSGX1 is removed and replaced by two pipes that meet at the new valve. Each
                // keeps one of GSGX1's ends, dvTZD1 and dvFM2.
                Assert.Equal(1, OnDisk("GSGX", "qsdh='dvTZD1' AND zddh='dvFM23'").RecordCount);
                Assert.Equal(1, OnDisk("GSGX", "qsdh='dvFM23' AND zddh='dvFM2'").RecordCount);

                var split = Find<UICheckBox>(host, "uiCBpol");
                // The split box is unchecked while the later points are placed, so checking it
                // again before OK does not split GSGX5.
                Mouse(main, "OnMouseDoubleClick", 500050, 3500101);
                split.Checked = false;
                Mouse(main, "OnMouseDoubleClick", 500050, 3500150);
                split.Checked = true;
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(1, OnDisk("GSGX", "bsm='GSGX5'").RecordCount);
            }
        }

        [Fact]
        public void GuanDianXinZeng_undoes_the_added_node_when_the_pipe_to_split_ends_at_no_node()
        {
            using (var main = Start())
            {
                Recordset dangling = ComsStatic.gsGuanXian.Query("bsm='GSGX1'", CursorType.Dynamic);
                dangling.Edit();
                // GSGX1 now ends at a node that does not exist, so the split cannot find both
                // ends.
                dangling.SetFieldValue("zddh", "dvFM99");
                dangling.Update();
                AddValveOnPipeOne(main);

                Assert.Equal(0, OnDisk("GSGD", "bsm='dvFM23'").RecordCount);
                // The GSGD count stays at the sample's 22, which shows the valve added before the
                // failed split was removed again.
                Assert.Equal(22, OnDisk("GSGD", "").RecordCount);
                Assert.Equal(1, OnDisk("GSGX", "bsm='GSGX1'").RecordCount);
            }
        }

        [Fact]
        public void GuanXianHeBing_merges_two_selected_pipes_into_one()
        {
            using (var main = Start())
            {
                Recordset dangling = ComsStatic.gsGuanXian.Query("bsm='GSGX3'", CursorType.Dynamic);
                dangling.Edit();
                // Giving GSGX3 a start node that does not exist makes the first merge fail. GSGX3
                // and GSGX4 both stay on disk.
                dangling.SetFieldValue("qsdh", "dvFM99");
                dangling.Update();
                Form host = Open(main, "管线合并");
                main.MapControl.Action = SuperMap.UI.Action.Select2;
                // Each drag catches two neighbouring row-0 pipes, and uiButton1 takes that pair
                // into the form.
                Drag(main, 500010, 3499990, 500140, 3500010);
                Find<Button>(host, "uiButton1").PerformClick();
                Drag(main, 500210, 3499990, 500340, 3500010);
                Find<Button>(host, "uiButton1").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();
                Assert.Equal(2, OnDisk("GSGX", "bsm IN ('GSGX3', 'GSGX4')").RecordCount);

                Drag(main, 500010, 3499990, 500140, 3500010);
                Find<Button>(host, "uiButton1").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();

                Assert.Equal(0, OnDisk("GSGX", "bsm IN ('GSGX1', 'GSGX2')").RecordCount);
                // After a new pick of GSGX1 and GSGX2, the merged pipe spans their outer ends:
                // node (0,0), dvTZD1, to node (0,2), dvSB3.
                Assert.Equal(1, OnDisk("GSGX", "qsdh='dvTZD1' AND zddh='dvSB3'").RecordCount);
            }
        }

        [Fact]
        public void GengXinNetwork_writes_the_analysis_network_into_the_datasource()
        {
            using (var main = Start())
            {
                Open(main, "GengXinNetwork");
                // DoEvents lets the update that the form started finish before the file is read.
                Application.DoEvents();

                // The datasource is reopened from its file, so the count is what was saved, not
                // what is held in memory. 21 is one record for each pipe: 16 row pipes, 4 north
                // pipes and GSGX21.
                var network = (DatasetVector)Datasource.Open(ComsStatic.Datasource.FilePath).Datasets[ComsStatic.NetworkDatasetName];
                Assert.Equal(21, network.RecordCount);
            }
        }
    }
}
