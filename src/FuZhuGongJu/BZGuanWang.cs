/*
 * Adds a toolbar button that labels the selected pipe line features on the map. OnLoad switches
 * the map to circle selection. Clicking the button reads the single current selection and checks
 * that it comes from the gsGuanXian layer. It then looks up the enabled label fields configured
 * for that layer in ComsStatic.dvConfig and draws a text block per selected feature into the map's
 * tracking layer. The labels live only in the tracking layer, not in any dataset.
 */
using SuperMap.Data;
using SuperMap.UI;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using SeldaTec.Commons;
using SeldaTec.Commons.ComsModel;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BZGuanWang : BasicToolBar
    {
        public BZGuanWang()
        {
            ConditionPanelName = "管网标注";

            InitializeComponent();

            var biaoZhu = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText, Text = "标注信息", Name = "bzBiaozhu", AutoToolTip = false };
            // The icon is optional; if the file is missing, the button shows text only.
            var imagePath = Paths.ApplicationResourcesDir + @"\ToolBar\标注信息.png";
            if (System.IO.File.Exists(imagePath))
                biaoZhu.Image = Image.FromFile(imagePath);
            ToolStrip.Items.Add(biaoZhu);
            biaoZhu.Click += biaoZhu_Click;
        }

        void biaoZhu_Click(object sender, EventArgs e)
        {
            var sns = MapControl.Map.FindSelection(true);
            // Exactly one Selection is required. That one Selection can still hold several
            // features from the circle select, and the loop below gives each of them a label.
            if (sns==null || sns.Length != 1)
            {
                UIMessageTip.ShowError("没有选中任何管线元素");
                return;
            }

            var recordset = sns[0].ToRecordset();
            if (recordset.Dataset.Name != ComsStatic.gsGuanXian.Name)
            {
                UIMessageTip.ShowError("当前选择图层不是管线图层");
                ComsStatic.RecordsetDispose(recordset);
                return;
            }

            // Single quotes in the layer name are doubled so the SQL literal stays closed; for
            // example, a'b becomes a''b. Rows come back in valueSort order, which fixes the order
            // of the lines within every label.
            var queryParameter = new QueryParameter
            {
                AttributeFilter = string.Format(" pzlx='标注字段配置' AND  gxlx='{0}' AND valueEnable=1 ", recordset.Dataset.Name.Replace("'", "''")),
                ResultFields = new[] { "pzKey", "valueBefore", "valueAfter" },
                OrderBy = new[] { " valueSort asc " },
                CursorType = CursorType.Static
            };
            var config = ComsStatic.dvConfig.Query(queryParameter);
            if (config.RecordCount == 0)
            {
                UIMessageTip.ShowError("选中的图层未配置标注字段信息");
                ComsStatic.RecordsetDispose(recordset);
                ComsStatic.RecordsetDispose(config);
                return;
            }

            var textPart = new TextPart();
            var geoText = new GeoText();

            geoText.TextStyle = ComsStatic.BiaoZhuFengGe();


            recordset.MoveFirst();
            var sb = new StringBuilder();
            while (!recordset.IsEOF)
            {
                textPart.AnchorPoint = recordset.GetGeometry().InnerPoint;
                // The config rows are rewound for each feature, so every feature's label uses the
                // same ordered field list.
                config.MoveFirst();
                sb.Clear();
                while (!config.IsEOF)
                {
                    var key = config.GetFieldValue("pzKey").ToString();
                    // Configured keys that the layer lacks are skipped. Example: a row with
                    // valueBefore A, pzKey k and valueAfter B, on a feature whose k is 300, adds
                    // the line A:300B.
                    if (ComsStatic.HasField(recordset, key))
                    {
                        sb.AppendFormat("{0}:{1}{2}\r\n", config.GetFieldValue("valueBefore"), recordset.GetFieldValue(key), config.GetFieldValue("valueAfter"));
                    }
                    config.MoveNext();
                }

                textPart.Text = sb.ToString();
                geoText.AddPart(textPart);

                recordset.MoveNext();
            }

            ComsStatic.RecordsetDispose(recordset);
            ComsStatic.RecordsetDispose(config);


            MapControl.Map.TrackingLayer.Add(geoText, "geoText");
            MapControl.Map.RefreshTrackingLayer();

        }







        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name,true);

            MapControl.Action = Action.SelectCircle;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // BZGuanWang
            // 
            Name = "坐标标注";
            ResumeLayout(false);
        }
    }
}
