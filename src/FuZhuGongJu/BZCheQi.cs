/*
 * Draws a leader-line label for one selected pipeline feature in two left clicks. The first click
 * takes the single selected record and builds its label text from the "扯旗标注配置" rows that dvConfig
 * holds for that dataset. It also stores the feature's inner point in m_StartPoint. While a start
 * point is set, each mouse move redraws a preview line from that point to the cursor. The second
 * click places the text at the end point, adds the final line and resets both points so a new
 * label can begin. The two map handlers are attached in OnLoad and detached in AfterClose.
 */
using Sunny.UI;
using SuperMap.Data;
using SuperMap.Mapping;
using SuperMap.UI;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BZCheQi : BasicToolBar
    {
        /// <summary>
        /// Point2D.Empty means no feature has been picked yet; the click handler uses this value to
        /// tell the first click from the second.
        /// </summary>
        private Point2D m_StartPoint = Point2D.Empty;
        /// <summary>
        /// Stays Empty until the mouse moves after a start point is picked, so a second click
        /// without moving does nothing.
        /// </summary>
        private Point2D m_EndPoint = Point2D.Empty;
        /// <summary>
        /// Holds the label text, built on the first click and read on the second.
        /// </summary>
        private System.Text.StringBuilder sb = new StringBuilder();
        public BZCheQi()
        {
            ConditionPanelName = "扯旗标注";
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name,true);
            // SelectPoint lets the first click select a feature, which FindSelection then reads.
            MapControl.Action = Action.SelectPoint;
            MapControl.MouseClick += MapControl_MouseClick;
            MapControl.MouseMove += MapControl_MouseMove;
        }

        private void MapControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_StartPoint != Point2D.Empty)
            {
                this.m_EndPoint = this.MapControl.Map.PixelToMap(new System.Drawing.Point(e.X, e.Y));
                Point2Ds points = new Point2Ds();
                points.Add(m_StartPoint);
                points.Add(m_EndPoint);
                GeoLine geoLine = new GeoLine(points);
                geoLine.Style = ComsStatic.geoStyle_Brown_05mm;
                // The preview line is kept under one tag, and the old one is removed first, so
                // only one preview line is shown at a time.
                int index = MapControl.Map.TrackingLayer.IndexOf("MapControl_MouseMove");
                if (index > -1) MapControl.Map.TrackingLayer.Remove(index);
                MapControl.Map.TrackingLayer.Add(geoLine, "MapControl_MouseMove");
                MapControl.Map.RefreshTrackingLayer();
            }
        }

        private void MapControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && MapControl.Action == Action.SelectPoint && m_StartPoint == Point2D.Empty)
            {
                Selection[] ss = MapControl.Map.FindSelection(true);
                // Exactly one Selection is required; an empty selection, or selections from
                // several layers, gives this error.
                if (ss == null || ss.Length != 1)
                {
                    UIMessageTip.ShowError("没有选中任何管线元素");
                    return;
                }

                Recordset recordset = ss[0].ToRecordset();
                // The single selection must also contain exactly one record.
                if (recordset.RecordCount != 1)
                {
                    UIMessageTip.ShowError("一次只可标记一条管线");
                    ComsStatic.RecordsetDispose(recordset);
                    return;
                }

                QueryParameter qp = new QueryParameter();
                // Single quotes in the dataset name are doubled so the name stays one literal
                // inside the filter, for example a'b becomes a''b.
                qp.AttributeFilter = $" pzlx='扯旗标注配置' AND  gxlx='{recordset.Dataset.Name.Replace("'", "''")}' AND valueEnable=1 ";
                qp.ResultFields = new string[] { "pzKey", "valueBefore", "valueAfter" };
                // valueSort sets the order of the lines in the label.
                qp.OrderBy = new string[] { " valueSort asc " };
                qp.CursorType = CursorType.Static;
                Recordset rdConfig = ComsStatic.dvConfig.Query(qp);
                if (rdConfig.RecordCount == 0)
                {
                    UIMessageTip.ShowError("选中的图层未配置标注字段信息");
                    ComsStatic.RecordsetDispose(recordset);
                    ComsStatic.RecordsetDispose(rdConfig);
                    return;
                }

                rdConfig.MoveFirst();
                sb.Clear();
                while (!rdConfig.IsEOF)
                {
                    string key = rdConfig.GetFieldValue("pzKey").ToString();
                    // Config keys that are not fields of the feature are skipped; for the others,
                    // a valueBefore of "A", a field value of 300 and a valueAfter of "mm" give the
                    // line "A:300mm" followed by a line break.
                    if (ComsStatic.HasField(recordset, key))
                    {
                        sb.AppendFormat("{0}:{1}{2}\r\n", rdConfig.GetFieldValue("valueBefore"), recordset.GetFieldValue(key), rdConfig.GetFieldValue("valueAfter"));
                    }
                    rdConfig.MoveNext();
                }

                // The leader line starts at the geometry's InnerPoint.
                m_StartPoint = recordset.GetGeometry().InnerPoint;
                ComsStatic.RecordsetDispose(recordset);
                ComsStatic.RecordsetDispose(rdConfig);
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left && m_StartPoint != Point2D.Empty && m_EndPoint != Point2D.Empty)
            {
                // Second click: the text is anchored at the last mouse-move position, the same
                // point where the preview line ends.
                TextPart textPart = new TextPart();
                textPart.AnchorPoint = m_EndPoint;
                textPart.Text = sb.ToString();
                GeoText geoText = new GeoText(textPart, ComsStatic.BiaoZhuFengGe());
                MapControl.Map.TrackingLayer.Add(geoText, "geoText");

                Point2Ds points = new Point2Ds();
                points.Add(m_StartPoint);
                points.Add(m_EndPoint);
                GeoLine geoLine = new GeoLine(points);
                geoLine.Style = ComsStatic.geoStyle_Brown_05mm;
                // The final line uses its own tag, so the preview removal in MapControl_MouseMove
                // does not delete it.
                MapControl.Map.TrackingLayer.Add(geoLine, "geoLine");

                MapControl.Map.RefreshTrackingLayer();
                // Resetting both points lets the next click start a new label, while earlier
                // labels stay on the tracking layer.
                m_StartPoint = Point2D.Empty;
                m_EndPoint = Point2D.Empty;
            }
        }

        public override void AfterClose()
        {
            // The handlers were attached to the shared MapControl in OnLoad, so they must be
            // detached here or they keep firing after the panel closes.
            MapControl.MouseClick -= this.MapControl_MouseClick;
            MapControl.MouseMove -= this.MapControl_MouseMove;
            base.AfterClose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "坐标标注";
            this.ResumeLayout(false);
        }
    }
}
