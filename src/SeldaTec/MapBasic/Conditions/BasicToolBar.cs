using System.Windows.Forms;
using SuperMap.UI;

namespace SeldaTec.MapBasic.Conditions
{
    /// <summary>
    /// 工具条：显示在地图上方，ToolStrip 带有关闭按钮；CloseToolBar 执行 AfterClose 并移除工具条。
    /// </summary>
    public class BasicToolBar : UserControl
    {
        private bool closed;

        public BasicToolBar()
        {
            ToolStrip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
            var close = new ToolStripButton("关闭") { Alignment = ToolStripItemAlignment.Right };
            close.Click += (s, e) => CloseToolBar();
            ToolStrip.Items.Add(close);
            Controls.Add(ToolStrip);
            Height = 32;
        }

        /// <summary>当前类在条件菜单栏显示的名称</summary>
        public string ConditionPanelName { get; set; } = "";

        /// <summary>主地图控件，工具条加载前由宿主设置</summary>
        public MapControl MapControl { get; set; }

        public ToolStrip ToolStrip { get; }

        /// <summary>主界面关闭工具条时触发</summary>
        public virtual void AfterClose()
        {
            if (MapControl != null) MapControl.Tracked -= ComsStatic.MapControl_Tracked_TrackingName;
        }

        /// <summary>执行 AfterClose，从主界面移除并释放工具条；可重复调用。</summary>
        public void CloseToolBar()
        {
            if (closed) return;
            closed = true;
            AfterClose();
            Parent?.Controls.Remove(this);
            Dispose();
        }
    }
}
