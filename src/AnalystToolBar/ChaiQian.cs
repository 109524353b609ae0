/*
 * Adds a demolition-analysis button to a map toolbar. While the toolbar is loaded, the map control
 * draws polygons. A click on the button queries every vector layer in use against the drawn region
 * and shows the hits in a modal result dialog. The Tracked handler set in OnLoad must have put the
 * region on the tracking layer under ControlToolsTrackingName before the button is pressed;
 * otherwise the click only shows an error.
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
    public class ChaiQian : BasicToolBar
    {
        public ChaiQian()
        {
            this.ConditionPanelName = "拆迁分析";
            ToolStripButton btnU = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                Text = "拆迁分析",
                Name = "Analyst",
                AutoToolTip = false
            };

            this.ToolStrip.Items.Add(btnU);
            btnU.Click += new EventHandler(AnalystToolStripButton_Click);
        }
        private void AnalystToolStripButton_Click(object sender, EventArgs e)
        {
            // Looks the region up by its tracking name; -1 means nothing has been drawn yet, so
            // the analysis stops with a message.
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
                // Layers whose dataset is not vector data cannot be queried with a geometry and
                // are skipped.
                if (!(activeLayer.Dataset is DatasetVector datasetVector))
                {
                    continue;
                }
                Recordset recordset = datasetVector.Query(geoRegion, 0, CursorType.Dynamic);

                if (recordset == null)
                {
                    continue;
                }

                DataTable dataTable = ComsStatic.RecordsetToDataTable(recordset, true, null);

                if (dataTable.Rows.Count == 0)
                {
                    continue;
                }

                // Each tab title joins the layer caption with the hit count, e.g. caption Houses
                // with 4 rows gives "Houses 影响4个".
                dataTable.TableName = string.Format("{0} 影响{1}个", activeLayer.Caption, dataTable.Rows.Count);
                dataSet.Tables.Add(dataTable);
            }

            AnalystResultTabControl analystResultTabControl = new AnalystResultTabControl(dataSet, "拆迁分析结果");
            // ShowDialog blocks, so the toolbar is closed only after the user dismisses the
            // results.
            analystResultTabControl.ShowDialog();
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
            this.Name = "ToolsConditions";
            this.ResumeLayout(false);
        }
    }
}
