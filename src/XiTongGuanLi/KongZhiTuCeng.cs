/*
 * Lets the user pick a map layer and edit its visibility, selectability and visible-scale limits.
 * OnLoad fills the list from ComsStatic.MapLayers. Selecting an item looks the layer up by key in
 * MapControl's map and copies its settings into the switches and text boxes. Do writes the edited
 * values back to the selected layer, inverting scale denominators into scales.
 */
using Sunny.UI;
using SuperMap.Mapping;
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.XiTongGuanLi
{
    public class KongZhiTuCeng : ConditionPanel
    {
        private UISwitch uisVisible;
        private UISwitch uisSelectable;
        private UILabel uiLabel1;
        private UITextBox uitbScaleMax;
        private UITextBox uitbScaleMin;
        private UIListBox uiListBoxLayer;
        private UILabel uiLabel2;

        public KongZhiTuCeng()
        {
            ConditionPanelName = "图层控制";
            InitializeComponent();
            IsShowResultWindow = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            foreach (Layer layer in ComsStatic.MapLayers)
            {
                uiListBoxLayer.Items.Add(new DoListItem(layer.Name, layer.Caption));
            }
        }

        private void uiListBoxLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoListItem item = uiListBoxLayer.SelectedItem as DoListItem;
            // With no usable selection the controls keep showing the previous layer's values.
            if (item == null) return;
            Layer layer = MapControl.Map.Layers.FindLayer(item.Key);
            if (layer == null) return;
            uisVisible.Active = layer.IsVisible;
            uisSelectable.Active = layer.IsSelectable;
            // Shown as the denominator that OK reads back, e.g. 5000 for 1/5000; 0 means no limit.
            uitbScaleMax.Text = (layer.MaxVisibleScale == 0 ? 0 : 1 / layer.MaxVisibleScale).ToString();
            uitbScaleMin.Text = (layer.MinVisibleScale == 0 ? 0 : 1 / layer.MinVisibleScale).ToString();
        }

        public override object Do(DockPanel dockPanel = null)
        {
            DoListItem item = uiListBoxLayer.SelectedItem as DoListItem;
            // Covers both an empty selection and a layer that FindLayer cannot find in the map.
            Layer layer = item == null ? null : MapControl.Map.Layers.FindLayer(item.Key);
            if (layer == null)
            {
                UIMessageTip.ShowError("未找到可编辑的图层！");
                // False tells the caller nothing was applied.
                return false;
            }
            layer.IsVisible = uisVisible.Active;
            layer.IsSelectable = uisSelectable.Active;
            double maxScale = ComsStatic.StringToDouble(uitbScaleMax.Text, -1);
            double minScale = ComsStatic.StringToDouble(uitbScaleMin.Text, -1);
            // Checking for zero avoids dividing by it, so a 0 entry leaves the layer's current
            // scale unchanged; 5000 becomes 1/5000 = 0.0002.
            if (maxScale != 0) layer.MaxVisibleScale = 1 / maxScale;
            if (minScale != 0) layer.MinVisibleScale = 1 / minScale;
            return true;
        }

        #region 自动生成代码

        /// <summary>
        /// The list docks to the left and the switches, labels and boxes sit at fixed positions
        /// beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.uitbScaleMin = new Sunny.UI.UITextBox();
            this.uitbScaleMax = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uisSelectable = new Sunny.UI.UISwitch();
            this.uisVisible = new Sunny.UI.UISwitch();
            this.uiListBoxLayer = new Sunny.UI.UIListBox();
            this.SuspendLayout();
            // 
            // uitbScaleMin
            // 
            this.uitbScaleMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitbScaleMin.FillColor = System.Drawing.Color.White;
            this.uitbScaleMin.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitbScaleMin.Location = new System.Drawing.Point(284, 130);
            this.uitbScaleMin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitbScaleMin.Maximum = 2147483647D;
            this.uitbScaleMin.Minimum = -2147483648D;
            this.uitbScaleMin.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitbScaleMin.Name = "uitbScaleMin";
            this.uitbScaleMin.Size = new System.Drawing.Size(150, 29);
            this.uitbScaleMin.TabIndex = 6;
            this.uitbScaleMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uitbScaleMax
            // 
            this.uitbScaleMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitbScaleMax.FillColor = System.Drawing.Color.White;
            this.uitbScaleMax.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitbScaleMax.Location = new System.Drawing.Point(284, 83);
            this.uitbScaleMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitbScaleMax.Maximum = 2147483647D;
            this.uitbScaleMax.Minimum = -2147483648D;
            this.uitbScaleMax.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitbScaleMax.Name = "uitbScaleMax";
            this.uitbScaleMax.Size = new System.Drawing.Size(150, 29);
            this.uitbScaleMax.TabIndex = 4;
            this.uitbScaleMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(163, 130);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(100, 23);
            this.uiLabel2.TabIndex = 5;
            this.uiLabel2.Text = "最小比例尺";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(163, 89);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(100, 23);
            this.uiLabel1.TabIndex = 3;
            this.uiLabel1.Text = "最大比例尺";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uisSelectable
            // 
            this.uisSelectable.ActiveText = "可选";
            this.uisSelectable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uisSelectable.InActiveText = "不可选";
            this.uisSelectable.Location = new System.Drawing.Point(302, 23);
            this.uisSelectable.MinimumSize = new System.Drawing.Size(1, 1);
            this.uisSelectable.Name = "uisSelectable";
            this.uisSelectable.Size = new System.Drawing.Size(94, 29);
            this.uisSelectable.TabIndex = 2;
            this.uisSelectable.Text = "uiSwitch1";
            // 
            // uisVisible
            // 
            this.uisVisible.ActiveText = "可见";
            this.uisVisible.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uisVisible.InActiveText = "不可见";
            this.uisVisible.Location = new System.Drawing.Point(167, 24);
            this.uisVisible.MinimumSize = new System.Drawing.Size(1, 1);
            this.uisVisible.Name = "uisVisible";
            this.uisVisible.Size = new System.Drawing.Size(96, 29);
            this.uisVisible.TabIndex = 1;
            // 
            // uiListBoxLayer
            // 
            this.uiListBoxLayer.Dock = System.Windows.Forms.DockStyle.Left;
            this.uiListBoxLayer.FillColor = System.Drawing.Color.White;
            this.uiListBoxLayer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiListBoxLayer.FormatString = "";
            this.uiListBoxLayer.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiListBoxLayer.Location = new System.Drawing.Point(0, 0);
            this.uiListBoxLayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiListBoxLayer.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiListBoxLayer.Name = "uiListBoxLayer";
            this.uiListBoxLayer.Padding = new System.Windows.Forms.Padding(2);
            this.uiListBoxLayer.Size = new System.Drawing.Size(144, 315);
            this.uiListBoxLayer.TabIndex = 0;
            this.uiListBoxLayer.Text = "uiListBox1";
            this.uiListBoxLayer.SelectedIndexChanged += new System.EventHandler(this.uiListBoxLayer_SelectedIndexChanged);
            // 
            // KongZhiTuCeng
            // 
            this.Controls.Add(this.uiListBoxLayer);
            this.Controls.Add(this.uitbScaleMin);
            this.Controls.Add(this.uitbScaleMax);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uisVisible);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uisSelectable);
            this.Name = "KongZhiTuCeng";
            this.Size = new System.Drawing.Size(500, 315);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
