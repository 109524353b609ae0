/*
 * Exports the chosen vector layers to an AutoCAD DWG file. OnLoad builds the layer list, fills the
 * version radio group with the names of CADVersion, and in region mode switches the map to polygon
 * drawing. The path button and the radio group store fileName and fileType. Do checks those values
 * and the layer selection, then copies the records of each selected layer into a new CAD dataset
 * in the in-memory datasource. In region mode it copies only the records found by a spatial query
 * against the drawn region. The dataset is exported through a single DWG export setting, and the
 * outcome is written to the log.
 */
using Sunny.UI;
using SuperMap.Data;
using SuperMap.Data.Conversion;
using SuperMap.Mapping;
using SuperMap.UI;
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;
namespace SeldaTec.MapTools.Conditions.ShuJuChuLi
{
    public partial class OutDWG : ConditionPanel
    {
        /// <summary>
        /// Created only in OnLoad, but Do reads SelectLayers from it, so Do must not run before the
        /// panel has loaded.
        /// </summary>
        LayerWithDataListPanel LayerPanel = null;
        /// <summary>
        /// Set only by the path dialog, and stays empty until a path is picked; Do rejects an empty
        /// value.
        /// </summary>
        string fileName = string.Empty;
        /// <summary>
        /// Holds the text of the chosen radio item, which is a CADVersion member name; empty until
        /// the user picks one.
        /// </summary>
        string fileType = string.Empty;
        public OutDWG()
        {
            ConditionPanelName = "地图输出CAD文件";
            IsShowResultWindow = false;
            InitializeComponent();
            // 200 + 285 gives a panel height of 485, enough for the layer box, the path box and
            // the version group.
            SetSize(500, 200 + 285);
        }
        protected override void OnLoad(EventArgs e)
        {
            LayerPanel = new LayerWithDataListPanel();
            LayerPanel.LoadToVector(true, true, true);
            uiGBlayer.Controls.Add(LayerPanel);

            // Adding the enum names in declaration order makes each radio label match a switch
            // case in Do, for example "AutoCAD2004" maps to CADVersion.AutoCAD2004.
            foreach (var name in Enum.GetNames(typeof(CADVersion)))
            {
                uiRBGlx.Items.Add(name);
            }
            // isGeo is read here at load, so it has to be set before the panel loads for drawing
            // mode to start.
            if (isGeo)
            {
                MapControl.Action = Action.CreatePolygon;
                MapControl.Tracked += ComsStatic.MapControl_Tracked_TrackingName;
            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            sfd.Title = "请选择要保存的文件路径";
            sfd.Filter = "所有文件|*.*";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fileName = sfd.FileName;
                uiTextBox1.Text = fileName;
            }
        }
        /// <summary>
        /// Public switch for region mode, read by both OnLoad and Do.
        /// </summary>
        public bool isGeo = false;
        GeoRegion geo = null;
        public override object Do(DockPanel dockPanel = null)
        {
            if (isGeo)
            {
                // The region is looked up in the tracking layer by its tag; -1 means nothing with
                // that tag has been drawn yet.
                var index = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
                if (index == -1)
                {
                    UIMessageTip.ShowError("请先绘制区域");
                    return false;
                }
                else
                {
                    // The as-cast leaves geo null if the tagged geometry is not a GeoRegion.
                    geo = MapControl.Map.TrackingLayer.Get(index) as GeoRegion;
                }
            }


            if (string.IsNullOrEmpty(fileName))
            {
                UIMessageTip.ShowError("请选择要保存文件的路径");
                return false;
            }
            if (string.IsNullOrEmpty(fileType))
            {
                UIMessageTip.ShowError("请选择要保存文件的格式");
                return false;
            }
            if (LayerPanel.SelectLayers.Count == 0)
            {
                UIMessageTip.ShowError("请选择要保存文件的图层");
                return false;
            }
            // The wait form stays up until export.Run returns below.
            UIWaitFormService.ShowWaitForm("系统正在处理中，请稍候...");

            var setDWG = new ExportSettingDWG();
            setDWG.TargetFileType = FileType.DWG;
            setDWG.TargetFilePath = fileName;
            setDWG.ExportingExternalData = true;/// 转出外部数据
            setDWG.ExportingXRecord = true;/// 转出 Xrecord
            setDWG.IsOverwrite = true;//是否覆盖

            // Any name that has no case here falls to default and exports as AutoCAD12.
            switch (fileType)
            {
                case "AutoCAD12":
                    setDWG.Version = CADVersion.AutoCAD12;// 指定 DWG 或 DXF 版本号
                    break;
                case "AutoCAD13":
                    setDWG.Version = CADVersion.AutoCAD13;// 指定 DWG 或 DXF 版本号
                    break;
                case "AutoCAD14":
                    setDWG.Version = CADVersion.AutoCAD14;// 指定 DWG 或 DXF 版本号

                    break;
                case "AutoCAD2000":
                    setDWG.Version = CADVersion.AutoCAD2000;// 指定 DWG 或 DXF 版本号

                    break;
                case "AutoCAD2004":
                    setDWG.Version = CADVersion.AutoCAD2004;// 指定 DWG 或 DXF 版本号

                    break;
                case "AutoCAD2007":
                    setDWG.Version = CADVersion.AutoCAD2007;// 指定 DWG 或 DXF 版本号
                    break;
                default:
                    setDWG.Version = CADVersion.AutoCAD12;// 指定 DWG 或 DXF 版本号
                    break;
            }

            // The name is derived from the prefix so that it does not collide with a dataset
            // already in the memory datasource when the export runs again.
            string dvName = ComsStatic.DatasourceMemory.Datasets.GetAvailableDatasetName("OutDWG_dvName");
            // The CAD dataset type can hold mixed geometry, so point, line and region layers can
            // all be appended into this one dataset.
            DatasetVector dv = ComsStatic.DatasourceMemory.Datasets.Create(new DatasetVectorInfo()
            {
                Name = dvName,
                Type = DatasetType.CAD
            });
            DatasetVector tempdv = null;
            if (isGeo)
            {
                // Each selected layer adds only the records its query returns against the drawn
                // region.
                foreach (var layer in LayerPanel.SelectLayers.ToArray())
                {
                    tempdv = layer.Dataset as DatasetVector;
                    dv.Append(tempdv.Query(geo, 2, CursorType.Dynamic));
                }
            }
            else
            {
                foreach (var layer in LayerPanel.SelectLayers.ToArray())
                {
                    tempdv = layer.Dataset as DatasetVector;
                    // Passing false requests a full recordset, so every record of the layer is
                    // appended.
                    dv.Append(tempdv.GetRecordset(false, CursorType.Dynamic));
                }
            }
            setDWG.SourceData = dv;

            DataExport export = new DataExport();
            export.ExportSettings.Add(setDWG); 
            ExportResult result = export.Run();
            UIWaitFormService.HideWaitForm();
            // Only one setting was added, so success means exactly one entry in SucceedSettings.
            if (export.ExportSettings.Count == result.SucceedSettings.Length)
                ComsStatic.ShowOKLog("导出成功", $"地图导出dwg格式，应导出{export.ExportSettings.Count}条，共导出{result.SucceedSettings.Length}条");
            else
                ComsStatic.ShowErrorLog($"地图导出dwg格式，应导出{export.ExportSettings.Count}条，失败导出{result.FailedSettings.Length}条");
            // After the export has run, the method returns true whatever the result; the outcome
            // is shown only through the log.
            return true;
        }
        private void uiRBGlx_ValueChanged(object sender, int index, string text)
        {
            fileType = text;
        }
    }
}
