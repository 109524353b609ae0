using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SeldaTec.MapBasic.Conditions
{
    /// <summary>
    /// 结果窗口：每个表格一个页签（标题为表名，无表名时为面板名称），列标题为列的 Caption。
    /// </summary>
    public class ResultWindow : Form
    {
        public ResultWindow(string title, List<DataTable> tables)
        {
            Text = title + " - 结果";
            Font = new Font("微软雅黑", 10F);
            Size = new Size(800, 420);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            // tables must not be null, or the loop throws.
            foreach (DataTable table in tables)
            {
                // An unnamed table takes the window title, and the row count is appended, for
                // example "Pipes (12)".
                var page = new TabPage($"{(string.IsNullOrEmpty(table.TableName) ? title : table.TableName)} ({table.Rows.Count})");
                var grid = new Sunny.UI.UIDataGridView();
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
                grid.setUIDataGridView(table);
            }
            // An empty list gets one placeholder tab instead of an empty tab control.
            if (tables.Count == 0) tabs.TabPages.Add(new TabPage("无结果"));
            Controls.Add(tabs);
        }
    }
}
