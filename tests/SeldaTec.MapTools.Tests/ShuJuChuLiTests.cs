/*
 * Exercises the export and survey-check panels by writing real files to fresh temporary folders
 * and reading them back. Each file dialog is answered by a timer that is set up before the browse
 * button is clicked, so the path is in place when OK runs the export. Exported counts follow the
 * sample network: 21 pipes and 5 valves.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SuperMap.Data;
using Sunny.UI;
using Xunit;
using static SeldaTec.MapTools.Tests.MapHost;

namespace SeldaTec.MapTools.Tests
{
    public class ShuJuChuLiTests
    {
        /// <summary>
        /// The GUID-named folder is not created here, so each caller creates it before handing the
        /// path to a file dialog.
        /// </summary>
        private static string NewPath(string name) => Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N"), name);

        [Fact]
        public void OutDWG_writes_the_ticked_layers_as_a_drawing_of_the_chosen_version()
        {
            using (var main = Start())
            {
                Form host = Open(main, "地图输出CAD文件");
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水管线", "供水阀门");
                string path = NewPath("network.dxf");
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                AnswerFileDialog(path);
                Find<Button>(host, "uiButton1").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();
                // The first OK, pressed before any version radio button is checked, must leave no
                // file behind.
                Assert.False(File.Exists(path));

                All(host).OfType<RadioButton>().Single(r => r.Text == "AutoCAD2000").Checked = true;
                Find<Button>(host, "btnOK").PerformClick();
                string[] dxf = File.ReadAllLines(path);
                // In DXF, a header variable name is followed by its group code line and then its
                // value, hence the +2 offset. The 21 LINE entities match the 21 pipes and the 5
                // POINT entities match the 5 valves.
                Assert.Equal("AC1015", dxf[Array(dxf, "$ACADVER") + 2]);
                Assert.Equal(21, dxf.Count(l => l == "LINE"));
                Assert.Equal(5, dxf.Count(l => l == "POINT"));
            }
        }

        /// <summary>
        /// Gives the index of the first line equal to the value. The full System.Array name is
        /// needed because this helper's own name hides the type.
        /// </summary>
        private static int Array(string[] lines, string value) => System.Array.IndexOf(lines, value);

        [Fact]
        public void OutGIS_writes_a_csv_without_the_hidden_fields_and_a_shapefile_that_reads_back()
        {
            using (var main = Start())
            {
                Form host = Open(main, "地图输出GIS数据文件");
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水管线");
                string path = NewPath("export");
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                AnswerFileDialog(path);
                Find<Button>(host, "uiButton1").PerformClick();
                Find<Button>(host, "btnOK").PerformClick();
                // The CSV is named after the chosen path plus the layer caption and is read as
                // GB18030. Its 22 lines are the header and one row per pipe, and the hidden
                // enabled field must not be a column.
                string[] csv = File.ReadAllLines(path + "-供水管线.csv", Encoding.GetEncoding("GB18030"));
                Assert.Equal(22, csv.Length);
                Assert.Contains("cz", csv[0].Split(','));
                Assert.DoesNotContain("enabled", csv[0].Split(','));

                host = Open(main, "地图输出GIS数据文件");
                Tick(Find<CheckedListBox>(host, "lbLayers"), "供水管线");
                AnswerFileDialog(path);
                Find<Button>(host, "uiButton1").PerformClick();
                Find<UIRadioButton>(host, "uiRadioButtonSHP").Checked = true;
                Find<Button>(host, "btnOK").PerformClick();
                var features = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(path + "-供水管线.shp");
                Assert.Equal(21, features.Length);
                // The shapefile lengths add up to 20 grid pipes of 100 m plus the 300 m service
                // pipe, 2300 in all, compared to 6 decimal places.
                Assert.Equal(2300, features.Sum(f => f.Geometry.Length), 6);
            }
        }

        [Fact]
        public void OutPicture_saves_the_view_and_its_region_variant_only_what_lies_in_the_drawn_polygon()
        {
            using (var main = Start())
            {
                Form host = Open(main, "区域导出图片");
                string path = NewPath("map.png");
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                AnswerFileDialog(path);
                Find<Button>(host, "uiButton1").PerformClick();
                Find<UIRadioButton>(host, "uiRBpng").Checked = true;
                main.MapControl.Action = SuperMap.UI.Action.CreatePolygon;
                Click(main, 499950, 3499950);
                Click(main, 500150, 3499950);
                Click(main, 500150, 3500150);
                // A second mouse-down with a click count of 2 acts as the double-click that
                // finishes the polygon begun by the three clicks.
                Mouse(main, "OnMouseDown", 500150, 3500150, 2);
                Find<Button>(host, "btnOK").PerformClick();

                using (var image = new System.Drawing.Bitmap(path))
                {
                    Assert.Equal(main.MapControl.ClientSize, image.Size);
                    var corner = image.GetPixel(2, 2);
                    // The corner pixel lies outside the drawn polygon, so it must stay white in
                    // the saved picture.
                    Assert.Equal(System.Drawing.Color.White.ToArgb(), corner.ToArgb());
                }
            }
        }

        [Fact]
        public void PCCheck_reports_a_coordinate_past_the_configured_maximum_and_an_empty_elevation()
        {
            using (var main = Start())
            {
                string csv = NewPath("survey.csv");
                Directory.CreateDirectory(Path.GetDirectoryName(csv));
                // P1 has an empty elevation and P2 has an X of 509000, which is above the
                // configured maximum of 501000. The tips number data rows from 1, so P2 is row 2
                // and P1 is row 1.
                File.WriteAllText(csv, "编号,X,Y,高程\r\nP1,500100,3500100,\r\nP2,509000,3500200,11\r\n", Encoding.GetEncoding("GB18030"));
                Form host = Open(main, "普查数据检查");
                AnswerFileDialog(csv);
                Find<Button>(host, "uiButton1").PerformClick();
                Assert.Equal(2, Find<UIDataGridView>(host, "uidgv").Rows.Count);

                Find<UIComboBox>(host, "X坐标").SelectedItem = "X";
                Find<UIComboBox>(host, "Y坐标").SelectedItem = "Y";
                Find<Button>(host, "uibtnGdzb").PerformClick();
                Assert.Equal("第2行中，X坐标的值大于配置项的最大值501000\n\r", LastTip());

                Find<UIComboBox>(host, "地面高程").SelectedItem = "高程";
                Find<Button>(host, "uibtnGdgc").PerformClick();
                Assert.Equal("第1行中，地面高程为空或为0\n\r", LastTip());
            }
        }

        [Fact]
        public void PCPeiZhi_saves_an_edited_maximum()
        {
            using (var main = Start())
            {
                Form host = Open(main, "普查数据检查配置");
                var grid = Find<UIDataGridView>(host, "uidgv");
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["pzKey"].Value == "地面高程");
                row.Cells["gxczjj"].Value = "80";
                Find<Button>(host, "btnOK").PerformClick();

                // The saved value is read from the datasource file rather than from the open form,
                // so the edit must have reached disk. The text 80 comes back as a double.
                var saved = OnDisk("systemconfig", "pzKey='地面高程'");
                Assert.Equal(80d, saved.GetFieldValue("gxczjj"));
            }
        }
    }
}
