using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SeldaTec.MapTools.Tests
{
    /// <summary>Starts the program's main window on the sample datasource and runs its menu entries.</summary>
    internal static class MapHost
    {
        public static string DataPath =>
            Path.Combine(Path.GetDirectoryName(new Uri(typeof(MapHost).Assembly.CodeBase).LocalPath), "data", "GSGW.xml");

        public static MainForm Start()
        {
            var main = new MainForm(DataPath);
            main.Show();
            return main;
        }

        /// <summary>Clicks the menu entry with the caption and returns the form it opened.</summary>
        public static Form Open(MainForm main, string caption)
        {
            var before = main.OwnedForms.ToList();
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>())
                .Single(i => i.Text == caption).PerformClick();
            return main.OwnedForms.Except(before).SingleOrDefault();
        }

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();
    }
}
