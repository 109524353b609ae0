/*
 * Drives the system-management dialogs of a started map application through their named controls,
 * then checks what was persisted or applied. Each test starts a host with Start and opens a dialog
 * by its title with Open. It fills controls looked up with Find and clicks a button. It then
 * asserts against records read with OnDisk, values from ComsStatic, the map's layers or a direct
 * PostgreSQL query. The host is disposed when each using block ends.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SuperMap.Data;
using Sunny.UI;
using Xunit;
using static SeldaTec.MapTools.Tests.MapHost;

namespace SeldaTec.MapTools.Tests
{
    public class XiTongGuanLiTests
    {
        [Fact]
        public void BiaoZhuFengGe_saves_the_label_style_which_the_label_tools_and_the_panel_read_back()
        {
            using (var main = Start())
            {
                Form host = Open(main, "标注风格配置");
                Find<UICheckBox>(host, "uicbBold").Checked = true;
                Find<UIComboBox>(host, "uicbxSize").SelectedItem = "5";
                // Index 2 must correspond to the Brown fore colour asserted below.
                Find<ComboBox>(host, "cbColor").SelectedIndex = 2;
                Find<Button>(host, "btnOK").PerformClick();

                TextStyle style = ComsStatic.BiaoZhuFengGe();
                Assert.True(style.Bold);
                Assert.Equal(5, style.FontHeight);
                Assert.Equal(Color.Brown.ToArgb(), style.ForeColor.ToArgb());
                // Exactly one row of this config type must exist after saving.
                Assert.Equal(1, OnDisk("systemconfig", "pzlx='标注风格配置'").RecordCount);
                // A freshly opened dialog must reload the saved bold flag, not a default.
                Assert.True(Find<UICheckBox>(Open(main, "标注风格配置"), "uicbBold").Checked);
            }
        }

        [Fact]
        public void BiaoZhuGuanWang_creates_a_layers_field_rows_and_saves_the_edited_one()
        {
            using (var main = Start())
            {
                Form host = Open(main, "管网标注字段配置");
                var layer = Find<UIComboBox>(host, "uicbxLayer");
                layer.SelectedItem = layer.Items.Cast<DoListItem>().Single(i => i.Key == "dvTZD");
                var grid = Find<UIDataGridView>(host, "uidgvPeiZhi");
                // Both sides are sorted, so the check covers the ten field keys of dvTZD
                // regardless of grid row order.
                Assert.Equal(new[] { "cz", "fsw", "gg", "gj", "kj", "ms", "x", "xh", "y", "yl" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["pzKey"].Value).OrderBy(k => k));

                grid.SelectedIndex = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["pzKey"].Value == "gj").Index;
                Find<UITextBox>(host, "uitbBefore").Text = "管径:";
                Find<UICheckBox>(host, "uicbBiaoZhu").Checked = true;
                Find<Button>(host, "btnOK").PerformClick();

                // The valueEnable=1 filter finds the row whose label checkbox was ticked, and its
                // prefix text is then checked.
                Recordset saved = OnDisk("systemconfig", "pzlx='标注字段配置' AND gxlx='dvTZD' AND valueEnable=1");
                Assert.Equal("gj", saved.GetFieldValue("pzKey"));
                Assert.Equal("管径:", saved.GetFieldValue("valueBefore"));
            }
        }

        [Fact]
        public void KongZhiTuCeng_hides_a_layer_and_keeps_its_scale_range_when_opened_and_saved_again()
        {
            using (var main = Start())
            {
                Form host = Open(main, "图层控制");
                Assert.True(host.Visible);
                // Clicking OK before choosing a layer must leave the dialog open rather than
                // closing it.
                Find<Button>(host, "btnOK").PerformClick();
                Assert.False(host.IsDisposed);

                var layers = Find<UIListBox>(host, "uiListBoxLayer");
                layers.SelectedItem = layers.Items.Cast<DoListItem>().Single(i => i.Key == "dvFM");
                Find<UISwitch>(host, "uisVisible").Active = false;
                // The maximum scale is typed as a denominator; 5000 is expected back as
                // MaxVisibleScale 1/5000 = 0.0002, compared to 12 decimals.
                Find<UITextBox>(host, "uitbScaleMax").Text = "5000";
                Find<Button>(host, "btnOK").PerformClick();
                var layer = main.MapControl.Map.Layers.FindLayer("dvFM");
                Assert.False(layer.IsVisible);

                // The second save changes only visibility, so the scale check at the end shows the
                // first save's range survives a reopen.
                host = Open(main, "图层控制");
                layers = Find<UIListBox>(host, "uiListBoxLayer");
                layers.SelectedItem = layers.Items.Cast<DoListItem>().Single(i => i.Key == "dvFM");
                Find<UISwitch>(host, "uisVisible").Active = true;
                Find<Button>(host, "btnOK").PerformClick();
                Assert.True(layer.IsVisible);
                Assert.Equal(1 / 5000d, layer.MaxVisibleScale, 12);
            }
        }

        [Fact]
        public void UserManager_adds_changes_and_deletes_a_user_in_PostgreSQL()
        {
            // An 8-character hex suffix from a new GUID keeps the user name distinct between runs.
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Returns null when no user has this name; SingleOrDefault throws if there are
            // several.
            Func<DataRow> row = () => new NpgsqlHelper().ExecuteQuery($"SELECT upassword, urole_id FROM usersys WHERE uname='{name}'").Tables[0].Rows.Cast<DataRow>().SingleOrDefault();
            using (var main = Start())
            {
                Form host = Open(main, "系统用户管理");
                Find<UITextBox>(host, "uitbUsername").Text = name;
                // Adding a user without a password must not create a row.
                Find<Button>(host, "uiButton1").PerformClick();
                Assert.Null(row());

                Find<UITextBox>(host, "uitbUsername").Text = name;
                Find<UITextBox>(host, "uitbPass").Text = "abc123";
                Find<Button>(host, "uiButton1").PerformClick();
                // Passwords are stored as getMd5Hash with the "ww" argument, so hashes are
                // compared, not plain text.
                Assert.Equal(ComsStatic.getMd5Hash("abc123", "ww"), row()["upassword"]);

                var grid = Find<UIDataGridView>(host, "uiDGVjslkpz");
                // The user's grid row is selected before each change or delete.
                grid.SelectedIndex = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["uname"].Value == name).Index;
                Find<UITextBox>(host, "uitbPass").Text = "xyz789";
                Find<Button>(host, "uiButton2").PerformClick();
                Assert.Equal(ComsStatic.getMd5Hash("xyz789", "ww"), row()["upassword"]);

                grid.SelectedIndex = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["uname"].Value == name).Index;
                Find<Button>(host, "uiButton3").PerformClick();
                // After deletion the row must still exist with urole_id 0; a removed row would
                // make the indexer fail on null.
                Assert.Equal(0, row()["urole_id"]);
            }
        }
    }
}
