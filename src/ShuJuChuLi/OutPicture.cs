/*
 * Saves the current map view to an image file in JPG, BMP or PNG format. In region mode, OnLoad
 * starts polygon drawing and hooks Tracked. Each finished polygon replaces the tracking layer
 * contents and becomes the map clip region, so the export shows only the area inside it.
 * AfterClose turns clipping off and unhooks the handler.
 */
using Sunny.UI;
using SuperMap.Data;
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
    public partial class OutPicture : ConditionPanel
    {
        string fileName = string.Empty;
        public OutPicture()
        {
            ConditionPanelName = "地图导出图片";
            IsShowResultWindow = false;
            SetSize(500, 200);
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            if (isGeo)
            {
                MapControl.Action = Action.CreatePolygon;
                MapControl.Tracked += MapControl_Tracked;
            }
        }
        /// <summary>
        /// Must be set before the panel loads, because OnLoad reads it to decide whether to start
        /// drawing.
        /// </summary>
        public bool isGeo = false;
        GeoRegion m_geo = null;
        /// <summary>
        /// Runs after each finished sketch, so the latest polygon always replaces the previous one
        /// as the clip region.
        /// </summary>
        private void MapControl_Tracked(object sender, TrackedEventArgs e)
        {
            if (e.Geometry == null) return;
            // If the drawn geometry is not a region, the cast gives null and an error tip is
            // shown.
            m_geo = e.Geometry.Clone() as GeoRegion;
            if (m_geo == null)
            {
                UIMessageTip.ShowError("区域绘制失败");
                return;
            }

            m_geo.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
            // Clearing first means the tracking layer shows only the newest outline.
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.TrackingLayer.Add(m_geo, "GeoRectangle");
            MapControl.Map.IsClipRegionEnabled = true;
            MapControl.Map.ClipRegion = m_geo;
            MapControl.Map.Refresh();
        }

        public override void AfterClose()
        {
            MapControl.Map.IsClipRegionEnabled = false;
            // MapControl is shared with the rest of the application, so the handler is removed to
            // stop it from clipping the map after this panel closes.
            MapControl.Tracked -= MapControl_Tracked;
            base.AfterClose();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            sfd.Title = "请选择要保存的文件路径";
            sfd.Filter = "所有文件|*.*";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fileName = sfd.FileName;
                uiTextBox1.Text = fileName;
            }
        }

        public override object Do(DockPanel dockPanel = null)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                UIMessageTip.ShowError("请选择要保存的文件路径");
                return false;
            }
            // JPG is the starting value; the checks run in order, so the last checked button wins.
            ImageType imageType = ImageType.JPG;
            if (uiRBjpg.Checked)
            {
                imageType = ImageType.JPG;
            }
            if (uiRBbmp.Checked)
            {
                imageType = ImageType.BMP;
            }
            if (uiRBpng.Checked)
            {
                imageType = ImageType.PNG;
            }
            // The current view bounds are written at 96 DPI. The result flag drives the OK or
            // error tip, and a failed export keeps the panel open.
            var exported = MapControl.Map.OutputMapToFile(fileName, imageType, 96, MapControl.Map.ViewBounds, false);
            ComsStatic.ShowUIMessageTipOKorError(exported, "地图导出图片");
            return exported;
        }
    }
}
