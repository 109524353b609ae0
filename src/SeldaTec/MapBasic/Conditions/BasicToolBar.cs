using System;
using System.Windows.Forms;
using SuperMap.Data;
using SuperMap.Mapping;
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
            toolStripComboBoxLayer = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
            ToolStrip.Items.Add(toolStripComboBoxLayer);
            Controls.Add(ToolStrip);
            Height = 32;
        }

        /// <summary>当前类在条件菜单栏显示的名称</summary>
        public string ConditionPanelName { get; set; } = "";

        /// <summary>主地图控件，工具条加载前由宿主设置</summary>
        public MapControl MapControl { get; set; }

        public ToolStrip ToolStrip { get; }

        /// <summary>点图层选择框，IsShowToolStripComboBox 时显示，加载时填入点图层并选中第一项</summary>
        protected ToolStripComboBox toolStripComboBoxLayer;

        public bool IsShowToolStripComboBox { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The layer box stays hidden and empty unless the flag is set before the control
            // loads.
            if (!IsShowToolStripComboBox) return;
            toolStripComboBoxLayer.Visible = true;
            foreach (Layer layer in ComsStatic.MapLayers)
                if (layer.Dataset.Type == DatasetType.Point) toolStripComboBoxLayer.Items.Add(new DoListItem(layer.Dataset.Name, layer.Caption));
            // The first point layer is selected only when there is one, because index 0 on an
            // empty list throws.
            if (toolStripComboBoxLayer.Items.Count > 0) toolStripComboBoxLayer.SelectedIndex = 0;
        }

        /// <summary>主界面关闭工具条时触发</summary>
        public virtual void AfterClose() => ComsStatic.ResetMap(MapControl);

        /// <summary>执行 AfterClose，从主界面移除并释放工具条；可重复调用。</summary>
        public void CloseToolBar()
        {
            // The closed flag makes repeat calls do nothing, so a second click or a call from
            // inside AfterClose never runs AfterClose or Dispose twice.
            if (closed) return;
            closed = true;
            AfterClose();
            // Parent is null when the bar was never added to a form. The bar is removed from the
            // host before it is disposed.
            Parent?.Controls.Remove(this);
            Dispose();
        }
    }
}
