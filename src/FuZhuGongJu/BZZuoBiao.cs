/*
 * Labels the coordinates of a point that the user picks by drawing a line. In line drawing mode,
 * the first tracked position becomes m_StartPoint and the last one becomes m_EndPoint. When
 * drawing ends, the start point's X and Y, rounded to two decimals, are placed as text at the end
 * point. A leader line then runs from the start point through the end point to a corner of the
 * text.
 */
using System;
using SuperMap.Data;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using SuperMap.UI;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BZZuoBiao : BasicToolBar
    {
        Point2D m_StartPoint = Point2D.Empty;
        Point2D m_EndPoint = Point2D.Empty;

        public BZZuoBiao()
        {
            ConditionPanelName = "坐标标注";
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {

            MapControl.Action = Action.CreateLine;

            MapControl.Tracked += new TrackedEventHandler(MapControl_Tracked);
            MapControl.Tracking += new TrackingEventHandler(MapControl_Tracking);

        }

        void MapControl_Tracking(object sender, TrackingEventArgs e)
        {

            if (m_StartPoint == Point2D.Empty)
                m_StartPoint = new Point2D(e.X, e.Y);
            else
                m_EndPoint = new Point2D(e.X, e.Y);
        }

        void MapControl_Tracked(object sender, TrackedEventArgs e)
        {
            if (m_StartPoint != Point2D.Empty && m_EndPoint != Point2D.Empty)
            {
                var textPart = new TextPart();
                textPart.AnchorPoint = m_EndPoint;

                // Example: a start point of (123.456, 78.901) yields X:123.46 and Y:78.9 on two
                // lines.
                textPart.Text = string.Format("X:{0}\r\nY:{1}", Math.Round(m_StartPoint.X, 2), Math.Round(m_StartPoint.Y, 2));
                var geoText = new GeoText(textPart, ComsStatic.BiaoZhuFengGe());

                MapControl.Map.TrackingLayer.Add(geoText, "geoText");
                // The bounds are read from the finished GeoText, so the leader's third vertex
                // lands on the label's Right and Bottom edges.
                var labelCorner = new Point2D(geoText.Bounds.Right, geoText.Bounds.Bottom);

                GeoLine geoLine = new GeoLine();
                geoLine.AddPart(new Point2Ds { m_StartPoint, m_EndPoint,labelCorner });
                geoLine.Style = ComsStatic.geoStyle_Brown_05mm;
                MapControl.Map.TrackingLayer.Add(geoLine, "geoLine");


                MapControl.Map.RefreshTrackingLayer();
            }
            // Both points are cleared after every drawing, so the next Tracking event starts a new
            // pick.
            m_StartPoint = Point2D.Empty;
            m_EndPoint = Point2D.Empty;
        }

        public override void AfterClose()
        {
            MapControl.Tracked -= new TrackedEventHandler(MapControl_Tracked);
            MapControl.Tracking -= new TrackingEventHandler(MapControl_Tracking);

            base.AfterClose();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // BZZuoBiao
            // 
            ResumeLayout(false);
        }
    }
}
