/*
 * Lets the user link two pipe-point records with a new line in the gsGuanXian dataset.
 * Double-clicks on the map pick the nearest gsGuanDian record; the first pick becomes the start,
 * and each later pick replaces the end. The picked coordinates collect in _geoLinePoints and their
 * bsm values in _qsdh and _zddh. The preview button turns the two points into _geoLine on the
 * tracking layer, and Do writes that line as a new record only while the preview is still current.
 * Cancel and Do both clear the tracking layer, the points and the labels afterwards.
 */
using Sunny.UI;
using SuperMap.Analyst.NetworkAnalyst;
using SuperMap.Data;
using SuperMap.Data.Conversion;
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic.Conditions;
using SeldaTec.MapBasic;
using System.Collections.Generic;

namespace SeldaTec.MapTools.Conditions.EditGuanWang
{
    public class GuanDianLianJie : ConditionPanel
    {
        #region [变量]

        //选择的连接起止节点的编号
        private string _qsdh = "未确认";
        /// <summary>
        /// Both codes start equal, so Do rejects a save until two different nodes have been picked.
        /// </summary>
        private string _zddh = "未确认";

        /// <summary>
        /// Only the preview button sets this, and any new pick resets it, so a non-null value means
        /// the preview matches the current picks.
        /// </summary>
        private GeoLine _geoLine=null;
        /// <summary>
        /// Holds at most two points: index 0 is the start and index 1 the end.
        /// </summary>
        private Point2Ds _geoLinePoints = new Point2Ds();



        private UIButton uibtnLianjie;
        private UIButton uiButton2;
        private UILabel uilbStart;
        private UILabel uilbEnd;
        #endregion


        //当前类在条件菜单栏显示的名称
        public GuanDianLianJie()
        {
            this.ConditionPanelName = "连接管点信息";
            this.SetSize(300, 200);
            InitializeComponent();
            this.IsShowResultWindow = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            //图层双击事件
            MapBasic.ComsStatic.SetLayersIsSelectableFalse(MapBasic.ComsStatic.gsGuanXian.Name);
            // Every double-click on the map picks a node until AfterClose removes this handler.
            this.MapControl.MouseDoubleClick += MapControl_MouseDoubleClick;
        }

       

        /// <summary>
        /// 双击获取节点信息
        /// </summary>
        private void MapControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point2D p2d=this.MapControl.Map.PixelToMap(new Point(e.X,e.Y));
            GeoPoint geoPoint = new GeoPoint(p2d);

            // The clicked pixel is converted to map coordinates, and nodes within a tolerance of
            // 10 of that point are queried.
            Recordset rs = ComsStatic.gsGuanDian.Query(geoPoint, 10, CursorType.Static);

            if (rs.RecordCount == 0)
            {
                UIMessageTip.ShowError("当前鼠标双击点附近没有找到管线节点");
                ComsStatic.RecordsetDispose(rs);
                return;
            }

            double minDistance = 0;
            double distance = 0;
            int myID = 0;
            GeoPoint mygp=null;
            GeoPoint gp;
            rs.MoveFirst();
            while (!rs.IsEOF)
            {
                // Candidates are measured by their x and y field values, not by their stored
                // geometry.
                gp = new GeoPoint(rs.GetDouble("x"),rs.GetDouble("y"));
                distance = Geometrist.Distance(geoPoint, gp);
                // No candidate yet while mygp is null; because of <=, a tie goes to the later
                // record.
                if (distance <= minDistance || mygp == null)
                {
                    minDistance = distance;
                    mygp = gp;
                    myID = rs.GetID();
                }
                rs.MoveNext();
            }


            // The loop leaves the cursor at EOF, so it is moved back to the nearest record before
            // bsm, fldm and fsw are read.
            rs.SeekID(myID);
            string bsm = rs.GetFieldValue("bsm").ToString();

            mygp.Style = ComsStatic.geoStyle_Red_Mark5mm;

            // A new pick outdates the previewed line, so Do waits for the next preview.
            _geoLine = null;
            //记录两个点位 
            if(_geoLinePoints.Count == 2) _geoLinePoints.Remove(1);
            // Index 1 is removed first, so only the end point is ever replaced: picks A, B, C
            // leave [A, C], and A stays the start.
            _geoLinePoints.Add(new Point2D(mygp.X,mygp.Y));
            if (_geoLinePoints.Count == 1)
            {
                this._qsdh=bsm;
                this.MapControl.Map.TrackingLayer.Add(mygp, "GuanDianLianJie_Start");
                this.MapControl.Map.RefreshTrackingLayer();
                this.uilbStart.Text=$"起点{rs.GetString("fldm")} 附属物:{rs.GetString("fsw")}";
            }
            if (_geoLinePoints.Count == 2)
            {
                this._zddh = bsm;

                // The previous end marker is removed before the new one is added, so repeated end
                // picks leave a single end marker.
                int index = MapControl.Map.TrackingLayer.IndexOf("GuanDianLianJie_End");
                if (index >= 0)
                {
                    MapControl.Map.TrackingLayer.Remove(index);
                }

                this.MapControl.Map.TrackingLayer.Add(mygp, "GuanDianLianJie_End");
                this.MapControl.Map.RefreshTrackingLayer();
                this.uilbEnd.Text = $"终点{rs.GetString("fldm")} 附属物:{rs.GetString("fsw")}";

            }
            ComsStatic.RecordsetDispose(rs);
           

        }

        //预览线
        private void uibtnLianjie_Click(object sender, EventArgs e)
        {
            if (_geoLinePoints.Count!=2)
            {
                UIMessageTip.ShowError("必须在界面上标记需要连接的2个管点！");
                return;
            }
            // The points are cleared once the line is built, so the next double-click begins a new
            // start point.
            _geoLine = new GeoLine(_geoLinePoints);//预览线
            _geoLinePoints.Clear();
            _geoLine.Style = ComsStatic.geoStyle_Red_1mm_OpaqueRate;
            // Clearing the layer first leaves the line as its only item, at index 0, which is what
            // Do checks for.
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.TrackingLayer.Add(_geoLine, "GuanDianLianJie_geoLine");
            MapControl.Map.RefreshTrackingLayer();

        }



        //Do方法再次被继承，非常重要的步骤。通过重写Do方法来自行制定所有的功能实现细节。
        public override object Do(DockPanel dockPanel = null)
        {
            // The check compares bsm codes, so picking the same node twice, or no nodes at all, is
            // rejected.
            if (_qsdh == _zddh)
            {
                UIMessageTip.ShowError("起始点号和终点点号不能相同");
                return false;
            }
            int index = MapControl.Map.TrackingLayer.IndexOf("GuanDianLianJie_geoLine");
            // Both checks must pass: a pick after the preview sets _geoLine to null, and cancel
            // clears the layer.
            if (_geoLine == null || index != 0)
            {
                UIMessageTip.ShowError("请先确认预览连接管线");
                return false;
            }

            //管线数据集
            Recordset rst = ComsStatic.gsGuanXian.GetRecordset(false, CursorType.Dynamic);
          
           
            rst.AddNew(_geoLine);
            rst.SetFieldValue("qsdh", _qsdh);
            rst.SetFieldValue("zddh", _zddh);
            rst.SetFieldValue("lrrq", DateTime.Now.ToLocalTime());
            rst.SetFieldValue("shape_length", _geoLine.Length);
            rst.SetFieldValue("cd", ComsStatic.StringToDouble(_geoLine.Length, 2));
            // The new objectid is the dataset's largest value plus one, so 57 becomes 58, and the
            // same number ends the bsm value.
            int maxID = ComsStatic.GetMaxValueInt(ComsStatic.gsGuanXian, "objectid")+1;
            rst.SetFieldValue("objectid", maxID);
            rst.SetFieldValue("fldm", ComsStatic.dvGXCaption);
            rst.SetFieldValue("bsm", ComsStatic.dvGXDatasetName + maxID.ToString());
            rst.SetFieldValue("cqbh", "管点连接");
            // The recordset is released in both branches, and the map and fields below are reset
            // whether or not Update succeeded.
            if (rst.Update())
            {
                ComsStatic.RecordsetDispose(rst);
                ComsStatic.ShowOKLog("管点连接操作成功！", maxID.ToString());
            }
            else
            {
                ComsStatic.RecordsetDispose(rst);
                ComsStatic.ShowErrorLog("管点连接操作失败！");
            }
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.RefreshEx(MapControl.Map.ViewBounds);

            //清空
            _geoLine = null;
            _geoLinePoints.Clear();
            uilbStart.Text = "起点信息:";
            uilbEnd.Text = "终点信息:";
            return null; 
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The markers, points and preview line are cleared, so the next pick starts over as
            // the start point.
            MapControl.Map.TrackingLayer.Clear();
            MapControl.Map.RefreshTrackingLayer();

            //清空
            _geoLine = null;
            _geoLinePoints.Clear();
            uilbStart.Text = "起点信息:";
            uilbEnd.Text = "终点信息:";
        }

        #region[功能窗口的关闭相关]

        /// <summary>
        /// 主界面关闭面板时触发 
        /// </summary>
        public override void AfterClose()
        {
            // The handler added in OnLoad is detached, so double-clicks no longer pick nodes once
            // the panel is closed.
            this.MapControl.MouseDoubleClick -= MapControl_MouseDoubleClick;
            base.AfterClose();
        }


      

        #endregion
       

        private void InitializeComponent()
        {
            uilbEnd = new UILabel();
            uilbStart = new UILabel();
            uiButton2 = new UIButton();
            uibtnLianjie = new UIButton();
            SuspendLayout();
            // 
            // uilbEnd
            // 
            uilbEnd.AutoSize = true;
            uilbEnd.Font = new Font("微软雅黑", 12F);
            uilbEnd.Location = new Point(4, 46);
            uilbEnd.Name = "uilbEnd";
            uilbEnd.Size = new Size(90, 21);
            uilbEnd.Style = UIStyle.Black;
            uilbEnd.TabIndex = 4;
            uilbEnd.Text = "终点信息：";
            uilbEnd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uilbStart
            // 
            uilbStart.AutoSize = true;
            uilbStart.Font = new Font("微软雅黑", 12F);
            uilbStart.Location = new Point(4, 6);
            uilbStart.Name = "uilbStart";
            uilbStart.Size = new Size(90, 21);
            uilbStart.Style = UIStyle.Black;
            uilbStart.TabIndex = 3;
            uilbStart.Text = "起点信息：";
            uilbStart.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiButton2
            // 
            uiButton2.Cursor = Cursors.Hand;
            uiButton2.FillColor = Color.FromArgb(140, 140, 140);
            uiButton2.FillHoverColor = Color.FromArgb(158, 160, 165);
            uiButton2.FillPressColor = Color.FromArgb(121, 123, 129);
            uiButton2.FillSelectedColor = Color.FromArgb(121, 123, 129);
            uiButton2.Font = new Font("微软雅黑", 12F);
            uiButton2.Location = new Point(162, 82);
            uiButton2.MinimumSize = new Size(1, 1);
            uiButton2.Name = "uiButton2";
            uiButton2.RectColor = Color.FromArgb(140, 140, 140);
            uiButton2.RectHoverColor = Color.FromArgb(158, 160, 165);
            uiButton2.RectPressColor = Color.FromArgb(121, 123, 129);
            uiButton2.RectSelectedColor = Color.FromArgb(121, 123, 129);
            uiButton2.Size = new Size(113, 30);
            uiButton2.Style = UIStyle.Black;
            uiButton2.TabIndex = 2;
            uiButton2.Text = "取消管线预览";
            uiButton2.Click += uiButton2_Click;
            // 
            // uibtnLianjie
            // 
            uibtnLianjie.Cursor = Cursors.Hand;
            uibtnLianjie.FillColor = Color.FromArgb(140, 140, 140);
            uibtnLianjie.FillHoverColor = Color.FromArgb(158, 160, 165);
            uibtnLianjie.FillPressColor = Color.FromArgb(121, 123, 129);
            uibtnLianjie.FillSelectedColor = Color.FromArgb(121, 123, 129);
            uibtnLianjie.Font = new Font("微软雅黑", 12F);
            uibtnLianjie.Location = new Point(8, 82);
            uibtnLianjie.MinimumSize = new Size(1, 1);
            uibtnLianjie.Name = "uibtnLianjie";
            uibtnLianjie.RectColor = Color.FromArgb(140, 140, 140);
            uibtnLianjie.RectHoverColor = Color.FromArgb(158, 160, 165);
            uibtnLianjie.RectPressColor = Color.FromArgb(121, 123, 129);
            uibtnLianjie.RectSelectedColor = Color.FromArgb(121, 123, 129);
            uibtnLianjie.Size = new Size(113, 30);
            uibtnLianjie.Style = UIStyle.Black;
            uibtnLianjie.TabIndex = 1;
            uibtnLianjie.Text = "预览连接管线";
            uibtnLianjie.Click += uibtnLianjie_Click;
            // 
            // GuanDianLianJie
            // 
            Controls.Add(uilbEnd);
            Controls.Add(uilbStart);
            Controls.Add(uiButton2);
            Controls.Add(uibtnLianjie);
            FillColor = Color.FromArgb(242, 242, 244);
            Name = "GuanDianLianJie";
            RectColor = Color.FromArgb(140, 140, 140);
            Size = new Size(300, 115);
            Style = UIStyle.Black;
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
