/*
 * Shows a DataSet in a dialog with one tab per table. The constructor only stores the DataSet and
 * the title. The Load handler then builds each tab, naming it after its table, puts a new grid on
 * it, and hands the grid and the table to ComsStatic.setUIDataGridView to fill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using Sunny.UI;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    public partial class AnalystResultTabControl : UIForm
    {  
        private DataSet m_dts; //需要查询的表格

        /// <summary>
        /// 结果分析对话框
        /// </summary>
        /// <param name="dts">分析结果</param>
        /// <param name="fromText">标题</param>
        public AnalystResultTabControl(DataSet dts, string fromText)
        {
            InitializeComponent();
            this.Text = fromText;
            m_dts = dts;
        }

        private void AnalystResultTabControl_Load(object sender, EventArgs e)
        {
            TabPage tabAnalystResult;
            UIDataGridView gridControl;
            // Tabs follow the order of the DataSet's tables, and an empty DataSet gives a form
            // with no tabs.
            foreach (DataTable dt in m_dts.Tables)
            {
                tabAnalystResult = new TabPage(dt.TableName);
                gridControl = new UIDataGridView();
                tabAnalystResult.Controls.Add(gridControl);
                this.uiTabControl1.Controls.Add(tabAnalystResult);

                ComsStatic.setUIDataGridView(gridControl, dt);

            }
        }
    }
}
