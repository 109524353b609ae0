using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using SuperMap.Data;
using SuperMap.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SeldaTec.MapTools.Tests
{
    /// <summary>Starts the program's main window on the sample datasource and runs its menu entries.</summary>
    internal static class MapHost
    {
        public static string DataPath =>
            Path.Combine(Path.GetDirectoryName(new Uri(typeof(MapHost).Assembly.CodeBase).LocalPath), "data", "GSGW.xml");

        /// <summary>Starts on a copy of the sample datasource, so that edits stay in the test.</summary>
        public static MainForm Start()
        {
            foreach (Form left in Application.OpenForms.Cast<Form>().ToList()) left.Dispose();
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.Copy(DataPath, copy);
            var main = new MainForm(copy);
            main.Show();
            return main;
        }

        /// <summary>The records of the dataset meeting the filter, read back from the datasource file.</summary>
        public static Recordset OnDisk(string dataset, string filter) =>
            ((DatasetVector)Datasource.Open(ComsStatic.Datasource.FilePath).Datasets[dataset]).Query(filter, CursorType.Static);

        /// <summary>Clicks the menu entry with the caption and returns the form it opened.</summary>
        public static Form Open(MainForm main, string caption)
        {
            var before = main.OwnedForms.ToList();
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>())
                .First(i => i.Text == caption).PerformClick();
            Application.DoEvents();
            return main.OwnedForms.Except(before).OfType<ConditionPanelForm>().SingleOrDefault();
        }

        /// <summary>Presses OK and returns the tables of the result window it opened (null when none opened).</summary>
        public static List<DataTable> PressOK(MainForm main, Form host)
        {
            var before = main.OwnedForms.ToList();
            Find<Button>(host, "btnOK").PerformClick();
            return Results(main.OwnedForms.Except(before).OfType<ResultWindow>().SingleOrDefault());
        }

        /// <summary>Clicks the menu entry of a panel that presses OK as it opens, and returns the result window.</summary>
        public static Form OpenResult(MainForm main, string caption)
        {
            var before = main.OwnedForms.ToList();
            Open(main, caption);
            Application.DoEvents();
            return main.OwnedForms.Except(before).OfType<ResultWindow>().SingleOrDefault();
        }

        public static List<DataTable> Results(Form window) =>
            window != null ? All<DataGridView>(window).Select(g => (DataTable)g.DataSource).ToList() : null;

        public static IEnumerable<Control> All(Control parent) => All<Control>(parent);

        public static IEnumerable<T> All<T>(Control parent) where T : Control =>
            parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(All<T>));

        /// <summary>Draws a region on the main map as the 绘制区域 button does.</summary>
        public static void DrawRegion(MainForm main, double left, double bottom, double right, double top)
        {
            var ring = new Point2Ds { new Point2D(left, bottom), new Point2D(right, bottom), new Point2D(right, top), new Point2D(left, top) };
            ComsStatic.MapControl_Tracked_TrackingName(main.MapControl, new TrackedEventArgs(new GeoRegion(ring)));
        }

        /// <summary>Drags the mouse on the main map between two map points, as the user draws a rectangle or circle.</summary>
        public static void Drag(MainForm main, double x1, double y1, double x2, double y2)
        {
            Mouse(main, "OnMouseDown", x1, y1);
            Mouse(main, "OnMouseUp", x2, y2);
        }

        /// <summary>A left click on the main map at a map point, with the events a real click raises.</summary>
        public static void Click(MainForm main, double x, double y, int clicks = 1)
        {
            Mouse(main, "OnMouseDown", x, y, clicks);
            Mouse(main, "OnMouseUp", x, y, clicks);
            Mouse(main, "OnMouseClick", x, y, clicks);
        }

        /// <summary>Raises a mouse event of the main map at a map point.</summary>
        public static void Mouse(MainForm main, string handler, double x, double y, int clicks = 1)
        {
            var map = main.MapControl.Map;
            Point2D origin = map.PixelToMap(new System.Drawing.Point(0, 0)), unit = map.PixelToMap(new System.Drawing.Point(1000, 1000));
            var args = new MouseEventArgs(MouseButtons.Left, clicks, (int)Math.Round((x - origin.X) * 1000 / (unit.X - origin.X)), (int)Math.Round((y - origin.Y) * 1000 / (unit.Y - origin.Y)), 0);
            typeof(Control).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main.MapControl, new object[] { args });
        }

        /// <summary>Clicks the menu entry of a toolbar and returns it, shown over the map.</summary>
        public static BasicToolBar OpenToolBar(MainForm main, string caption)
        {
            Open(main, caption);
            Application.DoEvents();
            return main.Controls.OfType<BasicToolBar>().Last();
        }

        /// <summary>The texts of the labels on the tracking layer.</summary>
        public static List<string> Labels(MainForm main) =>
            main.MapControl.Map.TrackingLayer.Items.Select(i => i.Value).OfType<GeoText>().SelectMany(t => t.Parts).Select(p => p.Text).ToList();

        /// <summary>Answers the next open or save file dialog with the path, as a user typing it and pressing the dialog's button.</summary>
        public static void AnswerFileDialog(string path)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().FullName.Contains("CommonDialog"));
                if (dialog == null) return;
                timer.Dispose();
                All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
        }

        /// <summary>Runs the action that shows a modal dialog of type T, reads the dialog's grids once it is up, and closes it.</summary>
        public static List<DataTable> WhileDialog<T>(System.Action open, Action<T> read = null) where T : Form
        {
            List<DataTable> tables = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                tables = All<DataGridView>(dialog).Select(g => (DataTable)g.DataSource).ToList();
                read?.Invoke(dialog);
                dialog.Close();
            };
            timer.Start();
            open();
            return tables;
        }

        /// <summary>The text of the newest message tip on the screen.</summary>
        public static string LastTip() =>
            Application.OpenForms.Cast<Form>().Where(f => f.FormBorderStyle == FormBorderStyle.None).Select(f => All<Label>(f).FirstOrDefault()?.Text).LastOrDefault(t => t != null);

        public static void Tick(CheckedListBox list, params string[] items)
        {
            foreach (string item in items) list.SetItemChecked(list.Items.IndexOf(item), true);
        }

        /// <summary>The value in the column of the row whose first cell is the label.</summary>
        public static object Cell(DataTable table, string label, string column) =>
            table.Rows.Cast<DataRow>().Single(r => Convert.ToString(r[0]) == label)[column];

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();
    }
}
