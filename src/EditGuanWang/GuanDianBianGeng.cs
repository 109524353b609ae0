/*
 * Lets the user move every pipe attached to one pipe node onto another node. Two double-clicks on
 * the map pick the original node and then the new node. The preview button finds the pipes whose
 * start or end code equals the original node and draws their replacement lines on the tracking
 * layer, and Do writes those changes into the pipe dataset. The picks are kept in yuanBSM, xinBSM
 * and newPoint, and the two pipe recordsets found by the preview are kept in fields that Do
 * reuses, so Do only works after a preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SuperMap.Data;
using Sunny.UI;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.Commons;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public partial class GuanDianBianGeng : ConditionPanel
    {
        /// <summary>
        /// SetSize runs after InitializeComponent, so its 300 by 200 size replaces the 300 by 115
        /// size set by the designer.
        /// </summary>
        public GuanDianBianGeng()
        {
            this.ConditionPanelName = "管点变更";
            this.InitializeComponent();

            this.SetSize(300, 200);

            //不需要弹出统计结果
            this.IsShowResultWindow = false;
        }

        /// <summary>
        /// The double-click handler attached here is removed again in AfterClose, so the panel
        /// stops reacting to map clicks once it is closed.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //将管线图层设置为不可选，不然SQL选择会受到影响
            ComsStatic.SetLayersIsSelectableFalse(ComsStatic.gsGuanXian.Name, false);

            //增加事件
            this.MapControl.MouseDoubleClick += MapControl_MouseDoubleClick;
        }

        /// <summary>
        /// newPoint is set by the second pick and is the shared endpoint for the preview lines and
        /// for the geometry Do writes; an empty yuanBSM means no original node has been picked yet.
        /// </summary>
        Point2D newPoint;
        private string yuanBSM = string.Empty;
        private string xinBSM = string.Empty;

        /// <summary>
        /// Doubles each single quote, so a code such as a'b becomes a''b and stays inside the
        /// quoted literal of the attribute filters below; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// While yuanBSM is empty, the nearest node becomes the original node and gets a start
        /// marker. Every later pick becomes the new node and replaces the earlier end marker, so
        /// the original node can only be changed through the cancel button, which empties yuanBSM.
        /// </summary>
        private void MapControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //鼠标选择点
            Point2D pt = this.MapControl.Map.PixelToMap(new System.Drawing.Point(e.X, e.Y));
            GeoPoint clickPoint = new GeoPoint(pt);

            //查询最近的一个管点
            Recordset recordset = ComsStatic.gsGuanDian.Query(clickPoint, 10, CursorType.Static);
            // No node lies within the query's buffer of 10 around the click, so the handler
            // reports this, releases the recordset and keeps the current picks.
            if (recordset.RecordCount < 1)
            {
                UIMessageTip.ShowError("当前鼠标双击点附近没有找到管线节点", 1000);
                ComsStatic.RecordsetDispose(recordset);
                return;
            }

            double dbMinDistance = 0, tempDistance = 0;
            GeoPoint point = null, tempPoint = null;
            int nearestID = 0;
            recordset.MoveFirst();
            while (!recordset.IsEOF)
            {
                tempPoint = new GeoPoint(recordset.GetDouble("x"), recordset.GetDouble("y"));
                tempDistance = Geometrist.Distance(clickPoint, tempPoint);
                // A null point marks "nothing picked yet", so the first record always wins.
                // With equal distances the last record read is kept.
                if (tempDistance <= dbMinDistance || point == null)
                {
                    dbMinDistance = tempDistance;
                    point = tempPoint;
                    nearestID = recordset.GetID();
                }
                recordset.MoveNext();
            }
            // The scan leaves the cursor at EOF, so the handler seeks back to the nearest record's
            // SMID before reading its bsm and fldm.
            recordset.SeekID(nearestID);

            string bsm;
            bsm = recordset.GetString("bsm");

            //显示标记
            point.Style = ComsStatic.geoStyle_Red_Mark5mm;
            if (string.IsNullOrEmpty(yuanBSM))
            {
                //第一个作为管线变更的原节点
                yuanBSM = bsm;
                this.MapControl.Map.TrackingLayer.Add(point, "GuanDianLianJie_Start");
                this.MapControl.Map.RefreshTrackingLayer();

                //显示
                this.uiLabelY.Text = string.Format("原节点:{0} 标识码:{1}", recordset.GetString("fldm"), bsm);
            }
            else
            {
                //第二个作为管线变更的新节点
                xinBSM = bsm;
                // Only the coordinates are kept for the line geometry; the marker itself lives on
                // the tracking layer.
                newPoint = point.InnerPoint;

                // The previous new-node marker is removed first, so only one end marker is shown
                // however often the new node is re-picked.
                int index = this.MapControl.Map.TrackingLayer.IndexOf("GuanDianLianJie_End");
                if (index >= 0)
                {
                    this.MapControl.Map.TrackingLayer.Remove(index);
                }
                this.MapControl.Map.TrackingLayer.Add(point, "GuanDianLianJie_End");
                this.MapControl.Map.RefreshTrackingLayer();

                //显示
                this.uiLabelX.Text = string.Format("新节点:{0} 标识码:{1}", recordset.GetString("fldm"), bsm);
            }
            ComsStatic.RecordsetDispose(recordset);
        }

        /// <summary>
        /// For each pipe that the preview found, Do looks up its far node by code; where exactly
        /// one node matches, it writes a straight two-point line between that node and newPoint,
        /// replaces the original code with xinBSM and stores the new length. For example, a pipe
        /// with qsdh equal to yuanBSM and zddh N becomes newPoint to N with qsdh equal to xinBSM.
        /// The current xinBSM and newPoint are used, so a new node picked after the last preview is
        /// the one that gets written. The dockPanel argument is not read.
        /// </summary>
        public override object Do(DockPanel dockPanel = null)
        {
            if (string.IsNullOrEmpty(yuanBSM) || string.IsNullOrEmpty(xinBSM) || yuanBSM == xinBSM)
            {
                UIMessageTip.ShowError("请先选择原节点和新节点，然后点击“新管线预览”");
                return false;
            }

            // The preview assigns both recordsets together, so null here means no preview has run
            // since load or since the last cancel.
            if (rdJSLKqsdh == null && rdJSLKzddh == null)
            {
                UIMessageTip.ShowError("请先选择原节点和新节点，然后点击“新管线预览”");
                return false;
            }

            // One history is shared by both loops, so an undo on failure rolls back every pipe
            // already changed in this call, whether it was a start-side or end-side pipe.
            EditHistory editHistory = new EditHistory();
            try
            {
                Recordset farNode = null;
                //以原节点为起始点
                if (rdJSLKqsdh.RecordCount > 0)
                {
                    rdJSLKqsdh.MoveFirst();
                    while (!rdJSLKqsdh.IsEOF)
                    {
                        farNode = ComsStatic.gsGuanDian.Query($" bsm='{EscapeSql(rdJSLKqsdh.GetString("zddh"))}' ", CursorType.Static);
                        // A far-node code that matches zero nodes or several nodes leaves this
                        // pipe with its old geometry and codes.
                        if (farNode.RecordCount != 1)
                        {
                            rdJSLKqsdh.MoveNext();
                            continue;
                        }

                        //重新制作管线图形
                        Point2D endPoint = new Point2D(farNode.GetDouble("X"), farNode.GetDouble("Y"));

                        GeoLine geoLine = new GeoLine(new Point2Ds() { newPoint, endPoint });

                        // The record is captured before Edit, so EditHistoryUndo can restore its
                        // values from before the change.
                        editHistory.Add(EditType.Modify, rdJSLKqsdh, false);

                        rdJSLKqsdh.Edit();
                        rdJSLKqsdh.SetFieldValue("qsdh", xinBSM);
                        // cd gets the same length as shape_length; 2 is only the value
                        // StringToDouble falls back to when it cannot parse.
                        rdJSLKqsdh.SetFieldValue("cd", ComsStatic.StringToDouble(geoLine.Length, 2));
                        rdJSLKqsdh.SetFieldValue("shape_length", geoLine.Length);
                        rdJSLKqsdh.SetGeometry(geoLine);
                        if (rdJSLKqsdh.Update())
                        {
                            LogHelper.Info(string.Format("管点变更-更改原管线的起始点号成功！管线的SMID是{0}。", rdJSLKqsdh.GetID()));
                        }
                        else
                        {
                            // A failed Update stops the whole change; the pipes updated before it
                            // are restored, and the pipes after it are never touched.
                            ComsStatic.EditHistoryUndo(editHistory);
                            ComsStatic.ShowErrorLog("管点变更出错", "终点点号不变，更新起始点号 操作失败！");
                            return false;
                        }
                        rdJSLKqsdh.MoveNext();
                    }
                }

                //以原节点为终点
                if (rdJSLKzddh.RecordCount > 0)
                {
                    // Mirrors the start-side loop for pipes that end at the original node: the
                    // line runs from the far start node to newPoint, and zddh becomes xinBSM.
                    rdJSLKzddh.MoveFirst();
                    while (!rdJSLKzddh.IsEOF)
                    {
                        farNode = ComsStatic.gsGuanDian.Query($" bsm='{EscapeSql(rdJSLKzddh.GetString("qsdh"))}' ", CursorType.Static);
                        if (farNode.RecordCount != 1)
                        {
                            rdJSLKzddh.MoveNext();
                            continue;
                        }

                        //重新制作管线图形
                        Point2D startPoint = new Point2D(farNode.GetDouble("X"), farNode.GetDouble("Y"));

                        GeoLine geoLine = new GeoLine(new Point2Ds() { startPoint, newPoint });

                        editHistory.Add(EditType.Modify, rdJSLKzddh, false);

                        rdJSLKzddh.Edit();
                        rdJSLKzddh.SetFieldValue("zddh", xinBSM);
                        rdJSLKzddh.SetFieldValue("cd", ComsStatic.StringToDouble(geoLine.Length, 2));
                        rdJSLKzddh.SetFieldValue("shape_length", geoLine.Length);
                        rdJSLKzddh.SetGeometry(geoLine);
                        if (rdJSLKzddh.Update())
                        {
                            LogHelper.Info(string.Format("管点变更-更改原管线的终点点号成功！管线的SMID是{0}。", rdJSLKzddh.GetID()));
                        }
                        else
                        {
                            ComsStatic.EditHistoryUndo(editHistory);
                            ComsStatic.ShowErrorLog("管点变更出错", "起始管点不变，更新终点管点 操作失败！");
                            return false;
                        }
                        rdJSLKzddh.MoveNext();
                    }
                }

                // The counts are the sizes of the recordsets queried in the preview.
                ComsStatic.ShowOKLog("管点变更成功", $"原节点{yuanBSM} 新节点{xinBSM} 变更起始点号的管线{rdJSLKqsdh.RecordCount}根，变更终点点号的管线{rdJSLKzddh.RecordCount}根");

            }
            catch (Exception exc)
            {
                // Any exception, including one from a query or from geometry building, undoes
                // every change already recorded and reports false.
                ComsStatic.EditHistoryUndo(editHistory);
                ComsStatic.ShowErrorLog("管点变更出错！", exc.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both recordsets are opened with Dynamic cursors, which lets Do call Edit and Update on
        /// them directly; the cancel button sets them to null and AfterClose disposes them.
        /// </summary>
        Recordset rdJSLKqsdh = null, rdJSLKzddh = null;
        /// <summary>
        /// The preview refuses to run until both nodes are picked and differ. It stores the
        /// matching pipe recordsets for Do and draws the lines Do would write on the tracking layer
        /// under the tag newLine, without changing any data.
        /// </summary>
        private void uibtnLianjie_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(yuanBSM) || string.IsNullOrEmpty(xinBSM))
            {
                UIMessageTip.ShowError("请先选择原节点和新节点");
                return;
            }

            if (yuanBSM == xinBSM)
            {
                UIMessageTip.ShowError("请先选择原节点和新节点");
                return;
            }

            //清除临时管线
            ComsStatic.TrackingLayerRemove("newLine");

            //如果以原节点为起点的管线
            rdJSLKqsdh = ComsStatic.gsGuanXian.Query($" qsdh='{EscapeSql(yuanBSM)}' ", CursorType.Dynamic);
            rdJSLKzddh = ComsStatic.gsGuanXian.Query($" zddh='{EscapeSql(yuanBSM)}' ", CursorType.Dynamic);
            // When the original node has no pipes, the empty recordsets stay assigned and nothing
            // is drawn.
            if (rdJSLKqsdh.RecordCount == 0 && rdJSLKzddh.RecordCount == 0)
            {
                UIMessageTip.ShowError("原节点未查询到管线信息！");
                return;
            }

            Recordset farNode = null;
            if (rdJSLKqsdh.RecordCount > 0)
            {
                rdJSLKqsdh.MoveFirst();
                while (!rdJSLKqsdh.IsEOF)
                {
                    farNode = ComsStatic.gsGuanDian.Query($" bsm='{EscapeSql(rdJSLKqsdh.GetString("zddh"))}' ", CursorType.Static);
                    if (farNode.RecordCount != 1)
                    {
                        rdJSLKqsdh.MoveNext();
                        continue;
                    }

                    //重新制作管线图形
                    Point2D endPoint = new Point2D(farNode.GetDouble("X"), farNode.GetDouble("Y"));

                    // The line is built the same way as in Do, so the preview shows the geometry
                    // that will be written, with far nodes that don't resolve skipped in both
                    // places.
                    GeoLine geoLine = new GeoLine(new Point2Ds() { newPoint, endPoint });
                    geoLine.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
                    this.MapControl.Map.TrackingLayer.Add(geoLine, "newLine");
                    rdJSLKqsdh.MoveNext();
                }
            }
            //如果以原节点为终点的管线
            if (rdJSLKzddh.RecordCount > 0)
            {
                rdJSLKzddh.MoveFirst();
                while (!rdJSLKzddh.IsEOF)
                {
                    farNode = ComsStatic.gsGuanDian.Query($" bsm='{EscapeSql(rdJSLKzddh.GetString("qsdh"))}' ", CursorType.Static);
                    if (farNode.RecordCount != 1)
                    {
                        rdJSLKzddh.MoveNext();
                        continue;
                    }

                    //重新制作管线图形
                    Point2D startPoint = new Point2D(farNode.GetDouble("X"), farNode.GetDouble("Y"));

                    GeoLine geoLine = new GeoLine(new Point2Ds() { startPoint, newPoint });
                    geoLine.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
                    this.MapControl.Map.TrackingLayer.Add(geoLine, "newLine");
                    rdJSLKzddh.MoveNext();
                }
            }

            // The tracking layer is refreshed once, after all the preview lines from both loops
            // have been added.
            this.MapControl.Map.RefreshTrackingLayer();
        }

        /// <summary>
        /// Clears the whole tracking layer, including both node markers and the preview lines, and
        /// resets the picks so the next double-click again selects the original node.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.MapControl.Map.TrackingLayer.Clear();
            this.MapControl.Map.RefreshTrackingLayer();

            rdJSLKqsdh = null;
            rdJSLKzddh = null;
            yuanBSM = string.Empty;
            xinBSM = string.Empty;
            newPoint = new Point2D(0, 0);
            this.uiLabelY.Text = "原节点：";
            this.uiLabelX.Text = "新节点：";
        }

        /// <summary>
        /// Releases the preview recordsets and detaches the handler attached in OnLoad before the
        /// base close logic runs.
        /// </summary>
        public override void AfterClose()
        {
            ComsStatic.RecordsetDispose(rdJSLKqsdh);
            ComsStatic.RecordsetDispose(rdJSLKzddh);

            this.MapControl.MouseDoubleClick -= MapControl_MouseDoubleClick;

            base.AfterClose();
        }
    }
}
