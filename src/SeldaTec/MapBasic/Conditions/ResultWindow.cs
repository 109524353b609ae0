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
            foreach (DataTable table in tables)
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table };
                grid.DataBindingComplete += (s, e) =>
                {
                    foreach (DataGridViewColumn column in grid.Columns) column.HeaderText = table.Columns[column.DataPropertyName].Caption;
                };
                var page = new TabPage($"{(string.IsNullOrEmpty(table.TableName) ? title : table.TableName)} ({table.Rows.Count})");
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
            if (tables.Count == 0) tabs.TabPages.Add(new TabPage("无结果"));
            Controls.Add(tabs);
        }
    }
}
