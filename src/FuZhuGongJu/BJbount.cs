/*
 * Manages the records of the "pybount" region dataset through a grid, a name box and Add, Update
 * and Delete buttons. OnLoad queries every record into the dynamic recordset rd and fills the grid
 * from it. Selecting a row stores its SmID in _rdsmid and copies its name into the text box;
 * Update and Delete then seek that ID in rd. Add instead takes the region drawn on the map's
 * tracking layer. Each handler that reaches its write calls OnLoad again so rd and the grid are
 * rebuilt, and AfterClose releases rd.
 */
using Sunny.UI;
using SuperMap.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BJbount : ConditionPanel
    {
        #region 字段
        private UIDataGridView uidgvTable;
        private UILabel uiLabelSmid;
        private UITextBox uitbName;
        private UIButton uibtnAdd;
        private UIButton uibtnUpdate;
        private UIButton uibtnDel;
        private UILabel uiLabel1;
        private UIPanel uiPanel1;

        /// <summary>
        /// The one recordset that all three buttons write through; it is replaced on every OnLoad.
        /// </summary>
        private Recordset rd = null;
        /// <summary>
        /// SmID of the grid row last selected; 0 means no selection, which Update and Delete
        /// reject.
        /// </summary>
        private int _rdsmid = 0;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造

        public BJbount()
        {
            ConditionPanelName = "行政区域信息管理";
            InitializeComponent();

            IsShowPanelFooter = false;
        }
        protected override void OnLoad(EventArgs e)
        {
            DatasetVector pyBount = ComsStatic.Datasource.Datasets["pybount"] as DatasetVector;
            if (pyBount == null)
            {
                UIMessageTip.ShowError("当前数据源中不包含相应的矢量数据集");
                // Disabling all three buttons keeps their click handlers, which use rd directly,
                // from running without a recordset.
                uibtnAdd.Enabled = uibtnUpdate.Enabled = uibtnDel.Enabled = false;
                return;
            }
            // Releases the recordset from an earlier load before the field is overwritten, since
            // OnLoad runs again after every edit.
            ComsStatic.RecordsetDispose(rd);
            // "1=1" matches every record, and the Dynamic cursor lets AddNew, Edit and Delete
            // write through this recordset.
            rd = pyBount.Query("1=1", CursorType.Dynamic);
            ComsStatic.setUIDataGridView(uidgvTable, ComsStatic.RecordsetToDataTable(rd), null, ",smid,");
        }

        private void uiButtonAdd_Click(object sender, EventArgs e)
        {
            // The drawn shape is found by the shared tracking name; -1 means nothing has been
            // drawn yet.
            int index = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
            if (index == -1)
            {
                UIMessageTip.ShowError("请先绘制区域");
                return;
            }

            // The `as` cast gives null when the tracked shape is not a region, such as a line.
            GeoRegion geo = MapControl.Map.TrackingLayer.Get(index) as GeoRegion;
            if (geo == null)
            {
                UIMessageTip.ShowError("请先绘制行政区域");
                return;
            }
            if (string.IsNullOrEmpty(uitbName.Text))
            {
                UIMessageTip.ShowError("请先输入行政区域名称");
                return;
            }

            rd.AddNew(geo);
            rd.SetFieldValue("name", uitbName.Text);
            // Length and area come from the drawn geometry, so the user supplies only the name.
            rd.SetFieldValue("shape_length", ComsStatic.StringToDouble(geo.Perimeter));
            rd.SetFieldValue("shape_area", ComsStatic.StringToDouble(geo.Area));
            ComsStatic.ShowUIMessageTipOKorError(rd.Update(), "行政区域新增");
            uitbName.Text = "";
            // Clearing the tracking layer removes the drawn region, so the next Add needs a new
            // drawing.
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.Refresh();
            // Reloading releases rd and replaces it with a fresh query so the grid shows the new row.
            OnLoad(e);
        }

        private void uiButtonUpdate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uitbName.Text))
            {
                UIMessageTip.ShowError("请先输入行政区域名称");
                return;
            }
            if (_rdsmid == 0)
            {
                UIMessageTip.ShowError("请先选择需要编辑的信息！");
                return;
            }
            // SeekID moves rd's cursor to the selected record and returns false if rd does not
            // contain it.
            if (rd.SeekID(_rdsmid) == false)
            {
                UIMessageTip.ShowError("信息在编辑选择时失败！");
                return;
            }

            // Edit puts the current record into edit mode and Update commits it; only the name
            // field is changed.
            rd.Edit();
            rd.SetFieldValue("name", uitbName.Text);

            ComsStatic.ShowUIMessageTipOKorError(rd.Update(), "行政区域编辑");
            uitbName.Text = "";
            OnLoad(e);
        }

        private void uiButtonDel_Click(object sender, EventArgs e)
        {
            if (_rdsmid == 0)
            {
                UIMessageTip.ShowError("请先选择需要删除的信息！");
                return;
            }
            if (rd.SeekID(_rdsmid) == false)
            {
                UIMessageTip.ShowError("信息在删除选择时失败！");
                return;
            }

            // Deletes the record that SeekID just made current.
            ComsStatic.ShowUIMessageTipOKorError(rd.Delete(), "行政区域删除");
            uitbName.Text = "";
            OnLoad(e);
        }


        /// <summary>
        /// Reads the SmID cell through its string form, so a cell holding 12 becomes "12" and then
        /// 12.
        /// </summary>
        private void uiDataGridViewtb_SelectIndexChange(object sender, int index)
        {
            System.Windows.Forms.DataGridViewRow dr = uidgvTable.Rows[index];
            _rdsmid = ComsStatic.StringToInt(dr.Cells["SmID"].Value.ToString());
            // A null name cell sets the text box to null instead of calling ToString on null.
            uitbName.Text = dr.Cells["name"].Value == null ? null : dr.Cells["name"].Value.ToString();
        }

        public override void AfterClose()
        {
            // Releases the recordset that has been held since the last OnLoad.
            ComsStatic.RecordsetDispose(this.rd);
            base.AfterClose();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uidgvTable = new Sunny.UI.UIDataGridView();
            this.uiLabelSmid = new Sunny.UI.UILabel();
            this.uitbName = new Sunny.UI.UITextBox();
            this.uibtnAdd = new Sunny.UI.UIButton();
            this.uibtnUpdate = new Sunny.UI.UIButton();
            this.uibtnDel = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            ((System.ComponentModel.ISupportInitialize)(this.uidgvTable)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uidgvTable
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uidgvTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uidgvTable.BackgroundColor = System.Drawing.Color.White;
            this.uidgvTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uidgvTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uidgvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(155, 200, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uidgvTable.DefaultCellStyle = dataGridViewCellStyle3;
            this.uidgvTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uidgvTable.EnableHeadersVisualStyles = false;
            this.uidgvTable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uidgvTable.GridColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uidgvTable.Location = new System.Drawing.Point(0, 0);
            this.uidgvTable.Name = "uidgvTable";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uidgvTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.uidgvTable.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uidgvTable.RowTemplate.Height = 23;
            this.uidgvTable.SelectedIndex = -1;
            this.uidgvTable.ShowGridLine = true;
            this.uidgvTable.Size = new System.Drawing.Size(500, 280);
            this.uidgvTable.TabIndex = 0;
            this.uidgvTable.SelectIndexChange += new Sunny.UI.UIDataGridView.OnSelectIndexChange(this.uiDataGridViewtb_SelectIndexChange);
            // 
            // uiLabelSmid
            // 
            this.uiLabelSmid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabelSmid.Location = new System.Drawing.Point(37, 339);
            this.uiLabelSmid.Name = "uiLabelSmid";
            this.uiLabelSmid.Size = new System.Drawing.Size(100, 23);
            this.uiLabelSmid.TabIndex = 1;
            this.uiLabelSmid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabelSmid.Visible = false;
            // 
            // uitbName
            // 
            this.uitbName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitbName.FillColor = System.Drawing.Color.White;
            this.uitbName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uitbName.Location = new System.Drawing.Point(122, 290);
            this.uitbName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitbName.Maximum = 2147483647D;
            this.uitbName.Minimum = -2147483648D;
            this.uitbName.MinimumSize = new System.Drawing.Size(1, 1);
            this.uitbName.Name = "uitbName";
            this.uitbName.Size = new System.Drawing.Size(366, 29);
            this.uitbName.TabIndex = 2;
            this.uitbName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uibtnAdd
            // 
            this.uibtnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uibtnAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uibtnAdd.Location = new System.Drawing.Point(152, 327);
            this.uibtnAdd.MinimumSize = new System.Drawing.Size(1, 1);
            this.uibtnAdd.Name = "uibtnAdd";
            this.uibtnAdd.Size = new System.Drawing.Size(75, 35);
            this.uibtnAdd.TabIndex = 3;
            this.uibtnAdd.Text = "新增";
            this.uibtnAdd.Click += new System.EventHandler(this.uiButtonAdd_Click);
            // 
            // uibtnUpdate
            // 
            this.uibtnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uibtnUpdate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uibtnUpdate.Location = new System.Drawing.Point(264, 327);
            this.uibtnUpdate.MinimumSize = new System.Drawing.Size(1, 1);
            this.uibtnUpdate.Name = "uibtnUpdate";
            this.uibtnUpdate.Size = new System.Drawing.Size(75, 35);
            this.uibtnUpdate.TabIndex = 4;
            this.uibtnUpdate.Text = "修改";
            this.uibtnUpdate.Click += new System.EventHandler(this.uiButtonUpdate_Click);
            // 
            // uibtnDel
            // 
            this.uibtnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uibtnDel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uibtnDel.Location = new System.Drawing.Point(379, 327);
            this.uibtnDel.MinimumSize = new System.Drawing.Size(1, 1);
            this.uibtnDel.Name = "uibtnDel";
            this.uibtnDel.Size = new System.Drawing.Size(75, 35);
            this.uibtnDel.TabIndex = 5;
            this.uibtnDel.Text = "删除";
            this.uibtnDel.Click += new System.EventHandler(this.uiButtonDel_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(3, 290);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(106, 29);
            this.uiLabel1.TabIndex = 6;
            this.uiLabel1.Text = "行政区域名称";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uidgvTable);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(500, 280);
            this.uiPanel1.TabIndex = 7;
            this.uiPanel1.Text = "uiPanel1";
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BJbount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uibtnDel);
            this.Controls.Add(this.uibtnUpdate);
            this.Controls.Add(this.uibtnAdd);
            this.Controls.Add(this.uitbName);
            this.Controls.Add(this.uiLabelSmid);
            this.Name = "BJbount";
            this.Size = new System.Drawing.Size(500, 365);
            ((System.ComponentModel.ISupportInitialize)(this.uidgvTable)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
