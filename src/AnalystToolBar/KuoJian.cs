/*
 * Runs a road-extension analysis from a toolbar. In OnLoad the map is switched to polygon drawing.
 * The button click takes the drawn region from the tracking layer, queries each vector layer in
 * use with it, and lists the affected features per layer in a modal result dialog before closing
 * the toolbar. Pressing the button before a region has been tracked under ControlToolsTrackingName
 * only shows an error.
 */
using SuperMap.Data;
using SuperMap.UI;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using static SeldaTec.MapBasic.ComsStatic;

namespace SeldaTec.MapTools.Conditions.AnalystToolBar
{
    public class KuoJian : BasicToolBar
    {
        public KuoJian()
        {
            this.ConditionPanelName = "道路扩建分析";
            ToolStripButton btnU = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                Text = "扩建分析",
                Name = "Analyst",
                AutoToolTip = false
            };

            this.ToolStrip.Items.Add(btnU);
            btnU.Click += new EventHandler(AnalystToolStripButton_Click);
        }
        private void AnalystToolStripButton_Click(object sender, EventArgs e)
        {
            int regionIndex = MapControl.Map.TrackingLayer.IndexOf(ControlToolsTrackingName);
            if (regionIndex == -1)
            {
                Sunny.UI.UIMessageTip.ShowError("请先绘制区域");
                return;
            }
            GeoRegion geoRegion = MapControl.Map.TrackingLayer.Get(regionIndex) as GeoRegion;

            DataSet dataSet = new DataSet();
            foreach (var activeLayer in MapLayersUsed)
            {
                if (!(activeLayer.Dataset is DatasetVector datasetVector))
                {
                    continue;
                }
                Recordset recordset = datasetVector.Query(geoRegion, 0, CursorType.Dynamic);

                if(recordset==null)
                {
                    continue;
                }

                DataTable dataTable = ComsStatic.RecordsetToDataTable(recordset, true, null);
                // The recordset is disposed as soon as its rows are in the table, so each layer's
                // cursor is released before the next query.
                ComsStatic.RecordsetDispose(recordset);
                // Layers with no features inside the region get no tab in the result dialog.
                if(dataTable.Rows.Count==0)
                {
                    continue;
                }

                // Tab title is caption plus count, e.g. Roads with 2 hits becomes "Roads 影响2个".
                dataTable.TableName = string.Format("{0} 影响{1}个", activeLayer.Caption, dataTable.Rows.Count);

                dataSet.Tables.Add(dataTable);
            }
           
            AnalystResultTabControl analystResultTabControl = new AnalystResultTabControl(dataSet, "扩建分析结果");
            analystResultTabControl.ShowDialog();
            // Runs only once the user has closed the result dialog.
            this.CloseToolBar();
        }

        protected override void OnLoad(EventArgs e)
        {
            MapControl.Action = SuperMap.UI.Action.CreatePolygon;
            MapControl.Tracked += new TrackedEventHandler(ComsStatic.MapControl_Tracked_TrackingName);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "KuoJian";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
