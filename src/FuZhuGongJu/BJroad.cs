/*
 * Manages road records in the "pyroad" dataset of the shared datasource through a grid, a name box
 * and add, edit and delete buttons. OnLoad opens a recordset over the whole dataset into rd and
 * binds it to the grid. Picking a grid row stores its SmID in _rdsmid and copies its name into the
 * text box. Add writes the region drawn on the map's tracking layer, while edit and delete first
 * seek the stored SmID in rd. After a write, each handler calls OnLoad to rebuild rd and the grid,
 * and AfterClose releases rd.
 */
using Sunny.UI;
using SuperMap.Data;
using System;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public partial class BJroad : ConditionPanel
    {

        private UIDataGridView uidgvTable;
        private UILabel uiLabelSmid;
        private UITextBox uitbName;
        private UIButton uibtnAdd;
        private UIButton uibtnUpdate;
        private UIButton uibtnDel;
        private Recordset rd = null;
        /// <summary>
        /// SmID of the last picked grid row; 0 until a row is picked, and edit and delete refuse to
        /// run while it is 0.
        /// </summary>
        private int _rdsmid = 0;
        private UILabel uiLabel1;
        private UIPanel uiPanel1;

        public BJroad()
        {
            ConditionPanelName = "交通道路信息管理";
            InitializeComponent();
            IsShowPanelFooter = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Without the "pyroad" dataset, rd stays null, so the buttons that write through it
            // are disabled.
            DatasetVector dsv = ComsStatic.Datasource.Datasets["pyroad"] as DatasetVector;
            if (dsv == null)
            {
                UIMessageTip.ShowError("当前数据源中不包含相应的矢量数据集", 1000, false);
                uibtnAdd.Enabled = uibtnUpdate.Enabled = uibtnDel.Enabled = false;
                return;
            }
            // "1=1" selects every record. The static cursor is kept open in rd until the next
            // reload, which releases it, and is used by the add, edit and delete handlers.
            ComsStatic.RecordsetDispose(rd);
            rd = dsv.Query("1=1", CursorType.Static);       //获得记录集
            ComsStatic.setUIDataGridView(uidgvTable, ComsStatic.RecordsetToDataTable(rd, false), null, ",smid,");
        }

        private void uiButtonAdd_Click(object sender, EventArgs e)
        {
            // The region to add is the tracking-layer geometry stored under
            // ComsStatic.ControlToolsTrackingName; IndexOf gives -1 when nothing was drawn under
            // that name.
            int index = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
            if (index == -1)
            {
                UIMessageTip.ShowError("请先绘制区域", 1000, false);
                return;
            }
            // A drawn geometry that is not a region makes the cast return null, which is rejected
            // below.
            GeoRegion gr = MapControl.Map.TrackingLayer.Get(index) as GeoRegion;
            if (gr == null)
            {
                UIMessageTip.ShowError("请先绘制交通道路区域", 1000, false);
                return;
            }
            if (string.IsNullOrEmpty(uitbName.Text))
            {
                UIMessageTip.ShowError("请先输入交通道路名称", 1000, false);
                return;
            }
            // The drawn region becomes the new record's geometry, and its perimeter and area fill
            // shape_length and shape_area, so the stored sizes match the shape.
            rd.AddNew(gr);
            rd.SetFieldValue("name", uitbName.Text);
            rd.SetFieldValue("shape_length", ComsStatic.StringToDouble(gr.Perimeter));
            rd.SetFieldValue("shape_area", ComsStatic.StringToDouble(gr.Area));
            // The Update result is only reported; the form and map are reset and the grid reloaded
            // whether it succeeded or not.
            ComsStatic.ShowUIMessageTipOKorError(rd.Update(), "交通道路新增");
            uitbName.Text = "";
            // Clearing the tracking layer discards the drawn region, so the next add needs a fresh
            // drawing.
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.Refresh();
            // Re-running OnLoad re-queries the whole dataset into a new recordset and rebinds the
            // grid, so the added row appears.
            OnLoad(e);
        }

        private void uiButtonUpdate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uitbName.Text))
            {
                UIMessageTip.ShowError("请先输入行政区域名称", 1000, false);
                return;
            }
            if (_rdsmid == 0)
            {
                UIMessageTip.ShowError("请先选择需要编辑的信息！", 1000, false);
                return;
            }
            // SeekID moves rd's current record to the selected SmID; Edit must come before
            // SetFieldValue and Update commits it. Only the name changes, so geometry, length and
            // area keep their stored values.
            if (rd.SeekID(_rdsmid))
            {
                rd.Edit();
                rd.SetFieldValue("name", uitbName.Text);
                ComsStatic.ShowUIMessageTipOKorError(rd.Update(), "交通道路编辑");
                uitbName.Text = "";
                OnLoad(e);
            }
            else
            {
                UIMessageTip.ShowError("信息在编辑选择时失败！", 1000, false);
                return;
            }
        }

        private void uiButtonDel_Click(object sender, EventArgs e)
        {
            if (_rdsmid == 0)
            {
                UIMessageTip.ShowError("请先选择需要删除的信息！", 1000, false);
                return;
            }
            // Delete acts on the record SeekID just made current.
            if (rd.SeekID(_rdsmid))
            {
                ComsStatic.ShowUIMessageTipOKorError(rd.Delete(), "交通道路删除");
                uitbName.Text = "";
                OnLoad(e);
            }
            else
            {
                UIMessageTip.ShowError("信息在删除选择时失败！", 1000, false);
                return;
            }
        }

        private void uiDataGridViewtb_SelectIndexChange(object sender, int index)
        {
            DataGridViewRow dgvr = uidgvTable.Rows[index];
            // Reads the record ID and name from the picked row; the ?. lets an empty name cell
            // give a null text.
            _rdsmid = ComsStatic.StringToInt(dgvr.Cells["SmID"].Value.ToString());
            uitbName.Text = dgvr.Cells["name"].Value?.ToString();
        }

        public override void AfterClose()
        {
            // The last recordset OnLoad opened is released when the panel closes.
            ComsStatic.RecordsetDispose(rd);
            base.AfterClose();
        }

    }
}
