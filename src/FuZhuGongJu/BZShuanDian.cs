/*
 * Measures a line drawn on the map and labels it with its length. OnLoad switches the map to line
 * drawing. The Tracking handler keeps the first tracked position as m_StartPoint and overwrites
 * m_EndPoint with each later one. When drawing ends, the Tracked handler draws a straight line
 * between the two points and adds its rounded length as rotated text, then clears both points.
 */
using SuperMap.Data;
using SuperMap.UI;
using System;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BZShuanDian : BasicToolBar
    {
        Point2D m_StartPoint = Point2D.Empty;
        Point2D m_EndPoint = Point2D.Empty;

        public BZShuanDian()
        {
            ConditionPanelName = "栓点标注";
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
                var points = new Point2Ds();
                points.Add(m_StartPoint);
                points.Add(m_EndPoint);

                GeoLine geoLine = new GeoLine(points);
                geoLine.Style = ComsStatic.geoStyle_Brown_05mm;
                MapControl.Map.TrackingLayer.Add(geoLine, "geoLine");

                var textPart = new TextPart();

                textPart.AnchorPoint = geoLine.InnerPoint;
                // Math.Round rounds half to even by default, so a length of 12.6 shows as 13M and
                // 12.5 shows as 12M.
                textPart.Text = string.Format("{0}M", Math.Round(geoLine.Length));

                double angle=0;
                // The two branches differ by 180 degrees, so opposite directions get the same text
                // angle: azimuth 30 gives 60, and azimuth 210 gives 270 − 210 = 60.
                if (e.Azimuth < 180)
                    angle = -(e.Azimuth) + 90;
                else
                    angle = 270 - e.Azimuth;


                var geoText = new GeoText(textPart,ComsStatic.BiaoZhuFengGe());
                geoText.Rotate(geoLine.InnerPoint, angle);

                MapControl.Map.TrackingLayer.Add(geoText, "geoText");

                MapControl.Map.RefreshTrackingLayer();



            }
            // The points are reset even when only one was set, so the next drawing starts fresh.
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
            // BZShuanDian
            // 
            ResumeLayout(false);
        }
    }
}
