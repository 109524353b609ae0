using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SuperMap.UI;

namespace SeldaTec.MapBasic.Conditions
{
    /// <summary>
    /// 条件面板的宿主窗口：标题为 ConditionPanelName，底部“确定”按钮在界面线程上执行 Do(null)，
    /// 返回的表格打开结果窗口；窗口关闭时执行面板的 AfterClose。
    /// </summary>
    public class ConditionPanelForm : Form
    {
        private readonly ConditionPanel panel;
        private readonly Button btnOK;
        private bool shown, closePending;

        public ConditionPanelForm(ConditionPanel panel, MapControl mapControl)
        {
            this.panel = panel;
            // The map control is handed to the panel before the panel is added and loaded, so the
            // panel's load code can use it.
            panel.MapControl = mapControl;
            Text = panel.ConditionPanelName;
            Font = new Font("微软雅黑", 10F);
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // The size is read before Dock = Fill, because docking into this form resizes the
            // panel.
            Size panelSize = panel.PanelSize.IsEmpty ? panel.Size : panel.PanelSize;
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
            var footer = new Panel { Dock = DockStyle.Bottom, Height = 44, Padding = new Padding(6), Visible = panel.IsShowPanelFooter };
            btnOK = new Button { Name = "btnOK", Text = "确定", Width = 90, Dock = DockStyle.Right };
            btnOK.Click += (s, e) => RunDo();
            footer.Controls.Add(btnOK);
            Controls.Add(footer);
            // The 44-pixel footer is added only when it is shown. For example, a 400×300 panel
            // gives a 400×344 client area.
            ClientSize = new Size(panelSize.Width, panelSize.Height + (panel.IsShowPanelFooter ? footer.Height : 0));
            AcceptButton = btnOK;
            FormClosed += (s, e) => panel.AfterClose();
        }

        /// <summary>面板在加载时关闭窗口，则待窗口显示后再关闭。</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!shown && !closePending)
            {
                // A close asked for before the form is shown is cancelled once and posted again
                // through the message queue. closePending lets the retry through and stops the
                // automatic OK click.
                e.Cancel = closePending = true;
                BeginInvoke((MethodInvoker)Close);
            }
            base.OnFormClosing(e);
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            shown = true;
            if (panel.IsLoadBtnOKClick && !closePending) btnOK.PerformClick();
        }

        /// <summary>执行 Do 并刷新地图：false 保持打开，true 关闭，表格在结果窗口中展示。</summary>
        private void RunDo()
        {
            object result = panel.Do(null);
            // The map is refreshed after every Do, whatever it returns.
            panel.MapControl?.Map.Refresh();
            var tables = result is DataTable table ? new List<DataTable> { table } : result as List<DataTable>;
            if (tables != null && panel.IsShowResultWindow)
                new ResultWindow(panel.ConditionPanelName, tables).Show(Owner);
            // Only a boxed true closes the form. False, null and tables leave it open.
            if (result is true) Close();
        }
    }
}
