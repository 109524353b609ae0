/*
 * Exports the vector datasets of map layers picked in a layer list to files of the chosen format
 * (CSV, GDB, SHP, SimpleJson or MDB), one export per layer. When isGeo is set, OnLoad puts the map
 * into polygon-drawing mode, and Do clips each layer to the drawn region. The clipped records go
 * into a new dataset in the in-memory datasource, and that dataset is exported. The output path
 * comes from a save dialog, and the file format comes from the radio buttons. Do runs all exports
 * in one DataExport batch and logs how many succeeded.
 */
using Sunny.UI;
using SuperMap.Data;
using SuperMap.Data.Conversion;
using SuperMap.Mapping;
using SuperMap.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.ShuJuChuLi
{
    public class OutGIS : ConditionPanel
    {
        public OutGIS()
        {
            // The panel shows no result window, so Do reports only through message tips and logs.
            this.ConditionPanelName = "地图输出GIS数据文件";
            this.IsShowResultWindow = false;
            InitializeComponent();
        }

        /// <summary>
        /// Stays empty until the save dialog returns OK; Do refuses to run while it is empty.
        /// </summary>
        private string fileName = string.Empty;
        /// <summary>
        /// Must be set before the panel loads, because OnLoad reads it once to decide whether to
        /// start polygon drawing.
        /// </summary>
        public bool isGeo = false;

        protected override void OnLoad(EventArgs e)
        {
            // LayerPanel is created here, not in InitializeComponent, so it is null until the
            // panel has loaded.
            LayerPanel = new LayerWithDataListPanel();
            LayerPanel.LoadToVector(true, true, true);
            this.uiGBlayer.Controls.Add(LayerPanel);
            if (isGeo)
            {
                // Do later looks up the drawn region in the tracking layer by
                // ComsStatic.ControlToolsTrackingName, so this Tracked handler has to be attached
                // before the user draws.
                MapControl.Action = SuperMap.UI.Action.CreatePolygon;
                MapControl.Tracked += ComsStatic.MapControl_Tracked_TrackingName;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            dialog.Title = "请选择要保存的文件路径";
            dialog.Filter = "所有文件|*.*";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                fileName = dialog.FileName;
                this.uiTextBox1.Text = fileName;
            }
        }

        /// <summary>
        /// Set only when isGeo is true, from the tracking-layer entry found in Do.
        /// </summary>
        private GeoRegion geo = null;
        public override object Do(DockPanel dockPanel = null)
        {
            if (isGeo)
            {
                // IndexOf returns -1 when nothing has been drawn under that name yet.
                int index = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
                if (index == -1) { UIMessageTip.ShowError("请先绘制统区域"); return false; }
                geo = MapControl.Map.TrackingLayer.Get(index) as GeoRegion;
            }

            if (string.IsNullOrEmpty(fileName)) { UIMessageTip.ShowError("请选择要保存文件的路径"); return false; }
            if (LayerPanel.SelectLayers.Count == 0) { UIMessageTip.ShowError("请选择要保存文件的图层"); return false; }
            FileType outFileType = FileType.None;
            // The radio buttons exclude each other, and CSV is checked by default, so one format
            // is normally set.
            if (uiRadioButtonCSV.Checked) outFileType = FileType.CSV;
            if (uiRadioButtonGDB.Checked) outFileType = FileType.GDB;
            if (uiRadioButtonSHP.Checked) outFileType = FileType.SHP;
            if (uiRadioButtonSimpleJson.Checked) outFileType = FileType.SimpleJson;
            if (uiRadioButtonMDB.Checked) outFileType = FileType.MDB;

            DataExport dataExport = new DataExport();

            if (isGeo)
            {
                foreach (Layer layer in LayerPanel.SelectLayers)
                {
                    ExportSetting setting = new ExportSetting();
                    setting.TargetFileType = outFileType;
                    // No extension is added. For example, path C:\out\a and caption Roads give
                    // C:\out\a-Roads.
                    setting.TargetFilePath = (fileName + "-" + layer.Caption);
                    // Asks for a dataset name that is free in the memory datasource, so repeated
                    // exports do not clash on the same name.
                    string dvName = ComsStatic.DatasourceMemory.Datasets.GetAvailableDatasetName("OutGIS_dvName");
                    DatasetVector dv = layer.Dataset as DatasetVector;
                    // An empty dataset of the source's geometry type is created, then given the
                    // source's field definitions, then filled with the records found by the region
                    // query with buffer 0.
                    var clipped = ComsStatic.DatasourceMemory.Datasets.Create(new DatasetVectorInfo { Name = dvName, Type = dv.Type });
                    clipped.AppendFields(dv, "SmUserID", "smuserid", ComsStatic.GetFieldInfos(dv));
                    Recordset rs = dv.Query(geo, 0, CursorType.Dynamic);
                    clipped.Append(rs);
                    rs.Dispose();
                    setting.SourceData = clipped;
                    dataExport.ExportSettings.Add(setting);
                }
            }
            else
            {
                if (outFileType == FileType.CSV)
                {
                    foreach (Layer layer in LayerPanel.SelectLayers)
                    {
                        ExportSettingCSV setting = new ExportSettingCSV();
                        setting.IsExportFieldName = true;
                        // Lowercases the comma list, trims commas from its ends, then splits it.
                        // For example, ",A,B," becomes ["a","b"].
                        setting.IgnoreFieldNames = ComsStatic.HideEnableTag.ToLower().Trim(',').Split(',');
                        // GB18030 covers Chinese text in field values and names.
                        setting.TargetFileCharset = Charset.GB18030;
                        setting.TargetFileType = outFileType;
                        setting.TargetFilePath = (fileName + "-" + layer.Caption);
                        setting.SourceData = layer.Dataset as DatasetVector;
                        dataExport.ExportSettings.Add(setting);
                    }
                }
                else
                {
                    foreach (Layer layer in LayerPanel.SelectLayers)
                    {
                        ExportSetting setting = new ExportSetting();
                        setting.TargetFileType = outFileType;
                        setting.TargetFilePath = (fileName + "-" + layer.Caption);
                        setting.SourceData = layer.Dataset as DatasetVector;
                        dataExport.ExportSettings.Add(setting);
                    }
                }
            }

            var result = dataExport.Run();
            // Every setting counts as exported only when the succeeded count equals the number
            // queued; otherwise the failed count is logged.
            if (dataExport.ExportSettings.Count == result.SucceedSettings.Length)
                ComsStatic.ShowOKLog(string.Format("地图导出GIS数据" + outFileType.ToString() + "，应导出{0}条，共导出{1}条", dataExport.ExportSettings.Count, result.SucceedSettings.Length));
            else
                ComsStatic.ShowErrorLog(string.Format("地图导出GIS数据" + outFileType.ToString() + "，应导出{0}条，失败导出{1}条", dataExport.ExportSettings.Count, result.FailedSettings.Length));
            // Returns true once the batch has run, whatever the outcome; false comes only from the
            // checks above.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private IContainer components = null;
        private LayerWithDataListPanel LayerPanel;
        private UIButton uiButton1;
        private UITextBox uiTextBox1;
        private UIGroupBox uiGBlujing;
        private UIGroupBox uiGBlayer;
        private UIGroupBox uiGroupBoxlx;
        private UIRadioButton uiRadioButtonSimpleJson;
        private UIRadioButton uiRadioButtonGDB;
        private UIRadioButton uiRadioButtonSHP;
        private UIRadioButton uiRadioButtonCSV;
        private UIRadioButton uiRadioButtonMDB;

        private void InitializeComponent()
        {
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiGBlujing = new Sunny.UI.UIGroupBox();
            this.uiGBlayer = new Sunny.UI.UIGroupBox();
            this.uiGroupBoxlx = new Sunny.UI.UIGroupBox();
            this.uiRadioButtonMDB = new Sunny.UI.UIRadioButton();
            this.uiRadioButtonCSV = new Sunny.UI.UIRadioButton();
            this.uiRadioButtonSHP = new Sunny.UI.UIRadioButton();
            this.uiRadioButtonGDB = new Sunny.UI.UIRadioButton();
            this.uiRadioButtonSimpleJson = new Sunny.UI.UIRadioButton();
            this.uiGBlujing.SuspendLayout();
            this.uiGroupBoxlx.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton1.Location = new System.Drawing.Point(405, 20);
            this.uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(81, 30);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Text = "路径选择";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.AutoScroll = true;
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.FillColor = System.Drawing.Color.White;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox1.Location = new System.Drawing.Point(8, 25);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox1.Maximum = 2147483647D;
            this.uiTextBox1.Minimum = -2147483648D;
            this.uiTextBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.ReadOnly = true;
            this.uiTextBox1.Size = new System.Drawing.Size(386, 29);
            this.uiTextBox1.TabIndex = 4;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiGBlujing
            // 
            this.uiGBlujing.Controls.Add(this.uiButton1);
            this.uiGBlujing.Controls.Add(this.uiTextBox1);
            this.uiGBlujing.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGBlujing.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGBlujing.Location = new System.Drawing.Point(0, 198);
            this.uiGBlujing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGBlujing.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGBlujing.Name = "uiGBlujing";
            this.uiGBlujing.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGBlujing.Size = new System.Drawing.Size(500, 57);
            this.uiGBlujing.TabIndex = 9;
            this.uiGBlujing.Text = "存放路径";
            this.uiGBlujing.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiGBlayer
            // 
            this.uiGBlayer.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGBlayer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGBlayer.Location = new System.Drawing.Point(0, 0);
            this.uiGBlayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGBlayer.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGBlayer.Name = "uiGBlayer";
            this.uiGBlayer.Padding = new System.Windows.Forms.Padding(5, 32, 5, 5);
            this.uiGBlayer.Size = new System.Drawing.Size(500, 198);
            this.uiGBlayer.TabIndex = 6;
            this.uiGBlayer.Text = "图层选择";
            this.uiGBlayer.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiGroupBoxlx
            // 
            this.uiGroupBoxlx.Controls.Add(this.uiRadioButtonMDB);
            this.uiGroupBoxlx.Controls.Add(this.uiRadioButtonCSV);
            this.uiGroupBoxlx.Controls.Add(this.uiRadioButtonSHP);
            this.uiGroupBoxlx.Controls.Add(this.uiRadioButtonGDB);
            this.uiGroupBoxlx.Controls.Add(this.uiRadioButtonSimpleJson);
            this.uiGroupBoxlx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBoxlx.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBoxlx.Location = new System.Drawing.Point(0, 255);
            this.uiGroupBoxlx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBoxlx.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBoxlx.Name = "uiGroupBoxlx";
            this.uiGroupBoxlx.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBoxlx.Size = new System.Drawing.Size(500, 60);
            this.uiGroupBoxlx.TabIndex = 10;
            this.uiGroupBoxlx.Text = "导出文件类型";
            this.uiGroupBoxlx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiRadioButtonMDB
            // 
            this.uiRadioButtonMDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButtonMDB.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiRadioButtonMDB.Location = new System.Drawing.Point(422, 27);
            this.uiRadioButtonMDB.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonMDB.Name = "uiRadioButtonMDB";
            this.uiRadioButtonMDB.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButtonMDB.Size = new System.Drawing.Size(74, 29);
            this.uiRadioButtonMDB.TabIndex = 4;
            this.uiRadioButtonMDB.Tag = "SHP";
            this.uiRadioButtonMDB.Text = "MDB";
            // 
            // uiRadioButtonCSV
            // 
            this.uiRadioButtonCSV.Checked = true;
            this.uiRadioButtonCSV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButtonCSV.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiRadioButtonCSV.Location = new System.Drawing.Point(8, 27);
            this.uiRadioButtonCSV.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonCSV.Name = "uiRadioButtonCSV";
            this.uiRadioButtonCSV.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButtonCSV.Size = new System.Drawing.Size(74, 29);
            this.uiRadioButtonCSV.TabIndex = 3;
            this.uiRadioButtonCSV.Tag = "CSV";
            this.uiRadioButtonCSV.Text = "CSV";
            // 
            // uiRadioButtonSHP
            // 
            this.uiRadioButtonSHP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButtonSHP.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiRadioButtonSHP.Location = new System.Drawing.Point(188, 27);
            this.uiRadioButtonSHP.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonSHP.Name = "uiRadioButtonSHP";
            this.uiRadioButtonSHP.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButtonSHP.Size = new System.Drawing.Size(74, 29);
            this.uiRadioButtonSHP.TabIndex = 2;
            this.uiRadioButtonSHP.Tag = "SHP";
            this.uiRadioButtonSHP.Text = "SHP";
            // 
            // uiRadioButtonGDB
            // 
            this.uiRadioButtonGDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButtonGDB.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiRadioButtonGDB.Location = new System.Drawing.Point(95, 27);
            this.uiRadioButtonGDB.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGDB.Name = "uiRadioButtonGDB";
            this.uiRadioButtonGDB.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButtonGDB.Size = new System.Drawing.Size(74, 29);
            this.uiRadioButtonGDB.TabIndex = 1;
            this.uiRadioButtonGDB.Text = "GDB";
            // 
            // uiRadioButtonSimpleJson
            // 
            this.uiRadioButtonSimpleJson.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButtonSimpleJson.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiRadioButtonSimpleJson.Location = new System.Drawing.Point(287, 27);
            this.uiRadioButtonSimpleJson.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonSimpleJson.Name = "uiRadioButtonSimpleJson";
            this.uiRadioButtonSimpleJson.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButtonSimpleJson.Size = new System.Drawing.Size(129, 29);
            this.uiRadioButtonSimpleJson.TabIndex = 0;
            this.uiRadioButtonSimpleJson.Tag = "";
            this.uiRadioButtonSimpleJson.Text = "SimpleJson";
            // 
            // OutGIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiGroupBoxlx);
            this.Controls.Add(this.uiGBlujing);
            this.Controls.Add(this.uiGBlayer);
            this.Name = "OutGIS";
            this.Size = new System.Drawing.Size(500, 315);
            this.uiGBlujing.ResumeLayout(false);
            this.uiGroupBoxlx.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成的代码
    }
}
