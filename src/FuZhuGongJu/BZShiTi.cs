/*
 * Labels one selected feature of any layer with the label fields configured for its dataset,
 * placed with two left clicks and a rubber-band leader line. The first click takes the single
 * selected record and builds the label text into the shared sb from the ComsStatic.dvConfig rows
 * for that dataset. It then starts the line at the record's inner point. Mouse moves redraw a
 * preview from there to the cursor. The second click draws the text at the last cursor point with
 * a fixed leader line and clears both points. AfterClose detaches the mouse handlers and releases
 * _recordset.
 */
using SuperMap.Data;
using SuperMap.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BZShiTi : BasicToolBar
    {
        Point2D m_StartPoint = Point2D.Empty;
        Point2D m_EndPoint = Point2D.Empty;
        private Recordset _recordset = null;

        /// <summary>
        /// Holds the label text between the first and second click. It is cleared at each first
        /// click, so only the latest selection's text gets drawn.
        /// </summary>
        private StringBuilder sb = new StringBuilder();


        public BZShiTi()
        {
            ConditionPanelName = "单一实体标注";

            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            MapControl.Action = Action.Select2;

            MapControl.MouseClick += new MouseEventHandler(MapControl_MouseClick);
            MapControl.MouseMove += new MouseEventHandler(MapControl_MouseMove);
        }

        private void MapControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_StartPoint != Point2D.Empty)
            {
                m_EndPoint = MapControl.Map.PixelToMap(new Point(e.X, e.Y));

                Point2Ds points = new Point2Ds();
                points.Add(m_StartPoint);
                points.Add(m_EndPoint);

                GeoLine geoLine = new GeoLine(points);
                geoLine.Style = ComsStatic.geoStyle_Brown_05mm;

                // Tagging the preview line lets each move replace the previous preview instead of
                // stacking up lines.
                int index = MapControl.Map.TrackingLayer.IndexOf("MapControl_MouseMove");
                if (index > -1)
                    MapControl.Map.TrackingLayer.Remove(index);

                MapControl.Map.TrackingLayer.Add(geoLine, "MapControl_MouseMove");
                MapControl.Map.RefreshTrackingLayer();
            }
        }
        private void MapControl_MouseClick(object sender, MouseEventArgs e)
        {
            // An Empty m_StartPoint selects the picking step; once the start point is set, left
            // clicks fall through to the placing branch.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && MapControl.Action == Action.Select2 && m_StartPoint == Point2D.Empty)
            {

                var sns = MapControl.Map.FindSelection(true);
                if (sns==null|| sns.Length != 1)
                {
                    UIMessageTip.ShowError("没有选中任何节点元素");
                    return;
                }

                _recordset = sns[0].ToRecordset();
                if (_recordset.RecordCount != 1)
                {
                    UIMessageTip.ShowError("选中的元素没有数据");
                    return;
                }

                // The lookup is keyed on the selected record's own dataset name, with single
                // quotes doubled. Any layer that has enabled rows can therefore be labelled, with
                // its lines in valueSort order.
                var queryParameter = new QueryParameter
                {
                    AttributeFilter = string.Format(" pzlx='标注字段配置' AND  gxlx='{0}' AND valueEnable=1 ", _recordset.Dataset.Name.Replace("'", "''")),
                    ResultFields = new[] { "pzKey", "valueBefore", "valueAfter" },
                    OrderBy = new[] { " valueSort asc " },
                    CursorType = CursorType.Static
                };
                var config = ComsStatic.dvConfig.Query(queryParameter);
                if (config.RecordCount == 0)
                {
                    UIMessageTip.ShowError("选中的图层未配置标注字段信息");
                    return;
                }

                config.MoveFirst();
                sb.Clear();
                while (!config.IsEOF)
                {
                    var key = config.GetFieldValue("pzKey").ToString();
                    // Keys the dataset lacks are skipped. Each matching row adds one line; for
                    // example, valueBefore A, value 300 and valueAfter B give A:300B.
                    if (ComsStatic.HasField(_recordset, key))
                    {
                        sb.AppendFormat("{0}:{1}{2}\r\n", config.GetFieldValue("valueBefore"), _recordset.GetFieldValue(key), config.GetFieldValue("valueAfter"));
                    }
                    config.MoveNext();
                }
                // Setting the start point is the last step, so any rejected selection above leaves
                // the tool in the picking step.
                ComsStatic.RecordsetDispose(config);

                //测量线起始点
                m_StartPoint =_recordset.GetGeometry().InnerPoint;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left && m_StartPoint != Point2D.Empty && m_EndPoint != Point2D.Empty)
            {
                // Placing requires m_EndPoint, which only a mouse move after the first click
                // supplies.
                var textPart = new TextPart();
                textPart.AnchorPoint = m_EndPoint;
                textPart.Text = sb.ToString();
                var geoText = new GeoText(textPart, ComsStatic.BiaoZhuFengGe());

                MapControl.Map.TrackingLayer.Add(geoText, "geoText");

                Point2Ds points = new Point2Ds();
                points.Add(m_StartPoint);
                points.Add(m_EndPoint);

                GeoLine geoLine = new GeoLine(points);
                geoLine.Style = ComsStatic.geoStyle_Brown_05mm;
                MapControl.Map.TrackingLayer.Add(geoLine, "geoLine");


                MapControl.Map.RefreshTrackingLayer();

                m_StartPoint = Point2D.Empty;
                m_EndPoint = Point2D.Empty;
            }
        }

        public override void AfterClose()
        {
            MapControl.MouseClick -= new MouseEventHandler(MapControl_MouseClick);
            MapControl.MouseMove -= new MouseEventHandler(MapControl_MouseMove);

            ComsStatic.RecordsetDispose(_recordset);

            base.AfterClose();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // BZShiTi
            // 
            Name = "坐标标注";
            ResumeLayout(false);
        }
    }
}
