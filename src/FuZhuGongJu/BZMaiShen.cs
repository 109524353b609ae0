/*
 * Draws a depth label for one selected feature, placed with two left clicks and a rubber-band
 * leader line. The first click takes the single selected record, keeps it in _recordset and uses
 * its inner point as m_StartPoint. While m_StartPoint is set, each mouse move redraws a line from
 * it to the cursor and stores the cursor as m_EndPoint. The second click writes the record's ms
 * value at m_EndPoint, adds a fixed line and clears both points for the next label. AfterClose
 * detaches the mouse handlers and releases _recordset.
 */
using SuperMap.Data;
using SuperMap.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using Action = SuperMap.UI.Action;

namespace SeldaTec.MapTools.Conditions.FuZhuGongJu
{
    public class BZMaiShen : BasicToolBar
    {
        /// <summary>
        /// Point2D.Empty in m_StartPoint means no feature has been picked yet. Both points return
        /// to Empty after each finished label.
        /// </summary>
        Point2D m_StartPoint = Point2D.Empty;
        Point2D m_EndPoint = Point2D.Empty;
        private Recordset _recordset = null;


        public BZMaiShen()
        {
            ConditionPanelName = "埋深标注";

            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            MapControl.Action = Action.Select2;

            MapControl.MouseClick += new MouseEventHandler(MapControl_MouseClick);
            MapControl.MouseMove += new MouseEventHandler(MapControl_MouseMove);

            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name, false);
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

                // The preview line is tagged MapControl_MouseMove so the previous preview can be
                // found and removed, which keeps only one preview on screen.
                int index = MapControl.Map.TrackingLayer.IndexOf("MapControl_MouseMove");
                if (index > -1)
                    MapControl.Map.TrackingLayer.Remove(index);

                MapControl.Map.TrackingLayer.Add(geoLine, "MapControl_MouseMove");
                MapControl.Map.RefreshTrackingLayer();
            }
        }
        private void MapControl_MouseClick(object sender, MouseEventArgs e)
        {
            // This branch runs only while no start point exists, so clicks made during the preview
            // fall through to the placing branch.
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
                    UIMessageTip.ShowError("选中的节点没有埋深数据");
                    return;
                }


                //测量线起始点
                m_StartPoint = _recordset.GetGeometry().InnerPoint;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left && m_StartPoint != Point2D.Empty && m_EndPoint != Point2D.Empty)
            {
                // The placing click also needs m_EndPoint, so the cursor must have moved after the
                // first click. The text reads ms from the record kept since the first click; for
                // example, 1.5 becomes 埋深:1.5米.
                var textPart = new TextPart();
                textPart.AnchorPoint = m_EndPoint;
                textPart.Text = "埋深:" + _recordset.GetDouble("ms").ToString() + "米";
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
            // Removing a new delegate for the same method and instance detaches the handler that
            // was added in OnLoad.
            MapControl.MouseClick -= new MouseEventHandler(MapControl_MouseClick);
            MapControl.MouseMove -= new MouseEventHandler(MapControl_MouseMove);

            ComsStatic.RecordsetDispose(_recordset);

            base.AfterClose();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // BZMaiShen
            // 
            ResumeLayout(false);
        }
    }
}
