/*
 * Labels every record of the current map selection at once. The constructor turns on the layer
 * combo box and adds a "标注信息" toolbar button. Choosing a layer passes its key to
 * ComsStatic.SetLayersIsSelectableFalse, and OnLoad puts the map into Select2 mode. The button
 * reads the single selection and loads the "标注字段配置" rows for its dataset. It then builds one text
 * part per record from those rows, anchored at the record's inner point. All the parts go into one
 * GeoText on the tracking layer.
 */
using Sunny.UI;
using SuperMap.Data;
using SuperMap.Mapping;
using SuperMap.UI;
using System;
using System.Text;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BZGuanDian : BasicToolBar
    {
        public BZGuanDian()
        {
            ConditionPanelName = "管点标注";
            InitializeComponent();

            IsShowToolStripComboBox = true;
            toolStripComboBoxLayer.SelectedIndexChanged += ToolStripComboBoxLayer_SelectedIndexChanged;

            ToolStripButton tsbBZ = new ToolStripButton()
            {
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,
                Text = "标注信息",
                Name = "bzBiaozhu",
                AutoToolTip = false
            };
            // The icon is optional; if the file is missing, the button is added without an image.
            string bzImgPath = Commons.Paths.ApplicationResourcesDir + "\\ToolBar\\标注信息.png";
            if (System.IO.File.Exists(bzImgPath)) tsbBZ.Image = System.Drawing.Image.FromFile(bzImgPath);
            base.ToolStrip.Items.Add(tsbBZ);
            tsbBZ.Click += new System.EventHandler(this.bzBiaozhu_Click);
        }

        private void ToolStripComboBoxLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComsStatic.SetLayersIsSelectableFalse((toolStripComboBoxLayer.ComboBox.SelectedItem as DoListItem).Key, true);
        }
        private void bzBiaozhu_Click(object sender, EventArgs e)
        {
            Selection[] ss = MapControl.Map.FindSelection(true);
            // Exactly one Selection is required, so a selection that spans several layers is
            // rejected.
            if (ss == null || ss.Length != 1)
            {
                UIMessageTip.ShowError("当前范围内未筛选到数据");
                return;
            }

            Recordset rd = ss[0].ToRecordset();

            QueryParameter qp = new QueryParameter();
            // Single quotes in the dataset name are doubled so the name stays one literal inside
            // the filter, for example a'b becomes a''b.
            qp.AttributeFilter = $" pzlx='标注字段配置' AND  gxlx='{rd.Dataset.Name.Replace("'", "''")}' AND valueEnable=1 ";
            qp.ResultFields = new string[] { "pzKey", "valueBefore", "valueAfter" };
            qp.OrderBy = new string[] { " valueSort asc " };
            qp.CursorType = CursorType.Static;
            Recordset rdConfig = ComsStatic.dvConfig.Query(qp);
            if (rdConfig.RecordCount == 0)
            {
                UIMessageTip.ShowError("选中的图层未配置标注字段信息");
                return;
            }
            
            // The outer loop walks every selected record, and the inner loop rewinds rdConfig for
            // each one, because the previous pass left it at EOF.
            rd.MoveFirst();
            TextPart textPart = new TextPart();
            GeoText geoText = new GeoText();
            geoText.TextStyle = ComsStatic.BiaoZhuFengGe();

            StringBuilder sb = new StringBuilder();
            while (!rd.IsEOF)
            {
                // The same TextPart is given each record's anchor and text before AddPart adds it
                // to the GeoText.
                textPart.AnchorPoint = rd.GetGeometry().InnerPoint;
                rdConfig.MoveFirst();
                sb.Clear();
                while (!rdConfig.IsEOF)
                {
                    string key = rdConfig.GetFieldValue("pzKey").ToString();
                    if (ComsStatic.HasField(rd, key))
                    {
                        sb.AppendFormat("{0}:{1}{2}\r\n", rdConfig.GetFieldValue("valueBefore"), rd.GetFieldValue(key), rdConfig.GetFieldValue("valueAfter"));
                    }
                    rdConfig.MoveNext();
                }

                // A record that has none of the configured fields gets an empty text part.
                textPart.Text = sb.ToString();
                geoText.AddPart(textPart);
                rd.MoveNext();
            }
            ComsStatic.RecordsetDispose(rd);
            ComsStatic.RecordsetDispose(rdConfig);
            // One GeoText, tagged "geoText", holds the labels for all records.
            MapControl.Map.TrackingLayer.Add(geoText, "geoText");
            MapControl.Map.RefreshTrackingLayer();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Select2 is set before base.OnLoad runs.
            MapControl.Action = Action.Select2;
            base.OnLoad(e);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
