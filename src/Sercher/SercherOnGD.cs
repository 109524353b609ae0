/*
 * Lets the user pick a point layer, then builds a query from that layer's data. Choosing a layer
 * in the combo box stores its vector dataset in dv and fills the three checked lists from it. Do
 * turns the checked items into an attribute filter, adds a spatial limit if one is chosen, runs
 * the query and returns the rows as a table. A layer must be selected before Do can return
 * results.
 */
using Sunny.UI;
using SuperMap.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.Sercher
{
    public partial class SercherOnGD : ConditionPanel
    {
        /// <summary>
        /// Set only by the layer selection handler, and stays null if the chosen layer has no
        /// matching vector dataset. Do refuses to run while it is null.
        /// </summary>
        private DatasetVector dv = null;
        public SercherOnGD()
        {
            ConditionPanelName = "按照管点组合查询";
            SetSize(635, 500);
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            // Filling the combo here can raise SelectedIndexChanged, which loads dv and the lists.
            ComsStatic.BindUICombox(uicbxLayer, false);
        }
        public override object Do(DockPanel dockPanel = null)
        {
            // On error Do returns false instead of a table, so callers must handle both result
            // types.
            if (dv == null)
            { UIMessageTip.ShowError("请先选择需要查询的管点类型，并点击获取管点信息"); return false; }  //这里暂时简化处理，任何情况下，都需要先选择查询的图层
            // These keys are the same ones used when the lists are filled in the selection
            // handler. This pairs each list with the column its items came from.
            Dictionary<string, CheckedListBox> wheredic = new Dictionary<string, CheckedListBox>();
            wheredic.Add("fsw", clbfsw);
            wheredic.Add("tz", cltz);
            wheredic.Add("gg", ckgg);
            string wherestr = ComsStatic.getSqlCheckListBox(wheredic);
            QueryParameter qp = new QueryParameter()
            {
                AttributeFilter = wherestr,
                ResultFields = ComsStatic.resultFieldsGD,
                CursorType = CursorType.Static
            };
            // With "all data" selected, no spatial limit is set and only the attribute filter
            // applies.
            if (uirbtAll.Checked)
            {

            }
            else if (uirbtView.Checked)
            {
                qp.SpatialQueryMode = SpatialQueryMode.Contain;
                qp.SpatialQueryObject = MapControl.Map.ViewBounds;
            }
            else if (uirbtZdy.Checked)
            {
                //判断是否存在需要绘制的临时区域
                int trackindex = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
                // IndexOf returns -1 when no tracking geometry carries the tools' tracking name.
                if (trackindex == -1) {
                    UIMessageTip.ShowError("请先绘制区域");
                    return false;
                }
                // If the tracked geometry is not a GeoRegion, the as cast gives null.
                GeoRegion gr = MapControl.Map.TrackingLayer.Get(trackindex) as GeoRegion;
                qp.SpatialQueryMode = SpatialQueryMode.Contain;
                qp.SpatialQueryObject = gr;
            }
            Recordset recordset = dv.Query(qp);
            return ComsStatic.RecordsetToDataTable(recordset);
        }
        #region =======================================按钮点击事件===================================
        /// <summary>
        /// Going by the button texts, code 1 selects all items, 2 inverts the checks and 3 clears
        /// them. The same codes are used for all three lists.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(clbfsw, 1);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(clbfsw, 2);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(clbfsw, 3);
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(cltz, 3);
        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(cltz, 2);
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(cltz, 1);
        }

        private void uiButton9_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(ckgg, 1);
        }

        private void uiButton8_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(ckgg, 2);
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            ComsStatic.CheckListBoxDo(ckgg, 3);
        }
        #endregion
        #region =======================================下拉框选择图层修改，需要同时修改选择框内容=========
        private void uicbxLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Key of the selected item is used as the dataset name in the datasource.
            DoListItem dli = (DoListItem)(this.uicbxLayer.SelectedItem);
            dv = ComsStatic.Datasource.Datasets[dli.Key] as DatasetVector;
            if (dv == null) { UIMessageTip.ShowError("当前选择的图层没有匹配的数据源"); return; }
            // Each list is filled from the new dataset under the key that Do later uses to build
            // its filter.
            ComsStatic.BindDataTableOnCheckedListBox(dv, cltz, "tz");
            ComsStatic.BindDataTableOnCheckedListBox(dv, clbfsw, "fsw");
            ComsStatic.BindDataTableOnCheckedListBox(dv, ckgg, "gg");
        }
        #endregion
    }
}
