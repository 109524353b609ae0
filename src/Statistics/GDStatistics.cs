/*
 * Counts records of a chosen vector dataset for every combination of checked "tz" and "fsw" values
 * and returns the counts as a DataTable with a subtotal row after each group. OnLoad fills the
 * layer combo box. Picking a layer sets the shared dv field and refills both checked lists from
 * that dataset's fields. The buttons check all, invert or clear those lists. Do then reads the
 * checked values, the scope radio buttons and dv, and runs one query per value pair to build the
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SuperMap.Analyst.NetworkAnalyst;
using SuperMap.Data;
using Sunny.UI;

namespace SeldaTec.MapTools.Conditions.Statistics
{
    /// <summary>
    /// 按照管点组合统计
    /// </summary>
    public class GDStatistics: MapBasic.Conditions.ConditionPanel
    {
        /// <summary>
        /// Dataset behind the selected layer. It is set only by uicbxLayer_SelectedIndexChanged and
        /// is read by every query in Do, so a layer must be picked before Do runs.
        /// </summary>
        DatasetVector dv = null;
        public GDStatistics()
        {
            ConditionPanelName = "按照管点组合统计";
            SetSize(500, 500);
            InitializeComponent();
        }
        /// <summary>
        /// Binding the layer combo box raises SelectedIndexChanged when an item becomes selected,
        /// which is what first sets dv and fills the checked lists.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            MapBasic.ComsStatic.BindUICombox(uicbxLayer, false);
        }
        /// <summary>
        /// 执行统计参数设置并参数返回窗体对象
        /// </summary>
        /// <param name="dockPanel">系统控制对象</param>
        /// <returns>统计结果</returns>
        public override object Do(WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel = null)
        {
            // The result has one row per tz/fsw pair, so an empty list on either side would give
            // nothing to count; false is returned in place of a table.
            if (cltz.CheckedItems.Count == 0 || clbfsw.CheckedItems.Count == 0)
            {
                UIMessageTip.ShowError("请先选择需要统计的分类数据");
                return false;
            }
            // Only RecordCount is read from each query, so just the two classification fields are
            // fetched.
            QueryParameter queryParameter = new QueryParameter()
            {
                ResultFields = new string[] { "fsw", "tz" },
                CursorType = CursorType.Static
            };
            // When "全部数据" is checked, neither scope branch sets a spatial filter and the whole
            // dataset is counted. Contain mode counts only objects lying wholly inside the view
            // bounds.
            if (uirbtView.Checked)
            {
                queryParameter.SpatialQueryMode = SpatialQueryMode.Contain;
                queryParameter.SpatialQueryObject = MapControl.Map.ViewBounds;
            }
            // The custom area is whatever geometry sits in the tracking layer under the shared
            // tool name. It must be a single-part GeoRegion.
            if (uirbtZdy.Checked)
            {
                //查询自定义范围
                int trackingAreaIndex = MapControl.Map.TrackingLayer.IndexOf(MapBasic.ComsStatic.ControlToolsTrackingName);
                if (trackingAreaIndex == -1)
                {
                    UIMessageTip.ShowError("请先绘制区域");
                    return false;
                }
                GeoRegion region = MapControl.Map.TrackingLayer.Get(trackingAreaIndex) as GeoRegion;
                if(region == null || region.PartCount != 1)
                {
                    UIMessageTip.ShowError("绘制区域PartCount参数发生错误");
                    return false;
                }
                queryParameter.SpatialQueryMode = SpatialQueryMode.Contain;
                queryParameter.SpatialQueryObject = region;
            }
            List<string> tzs = new List<string>();
            foreach(string item in cltz.CheckedItems)
            {
                tzs.Add(item);
            }
            List<string> fsws = new List<string>();
            foreach(string item in clbfsw.CheckedItems)
            {
                fsws.Add(item);
            }
            DataTable resultDT = new DataTable();
            DataColumn dataCol = new DataColumn() { ColumnName = "zfl", Caption = "主分类字段" };
            resultDT.Columns.Add(dataCol);
            dataCol = new DataColumn() { ColumnName = "cfl", Caption = "次分类字段" };
            resultDT.Columns.Add(dataCol);
            dataCol = new DataColumn() { ColumnName = "slg", Caption = "数量", DataType = Type.GetType("System.Int32") };
            resultDT.Columns.Add(dataCol);
            Recordset recordset = null;
            string fswFilter = string.Empty;
            string tzFilter = string.Empty;
            if(uiRadioButton1.Checked)
            {
                resultDT.Columns["zfl"].Caption = "主分类:附属物";
                resultDT.Columns["cfl"].Caption = "次分类:特征";
                // With fsw values A, B and tz values X, Y this runs four queries and adds the rows
                // A/X, A/Y, "A" 合计, B/X, B/Y, "B" 合计, in that order.
                foreach (string fsw in fsws.ToArray())
                {
                    // The "未知" item stands for records whose field is null. Other values become
                    // SQL literals with single quotes doubled, so O'K becomes 'O''K'.
                    fswFilter = fsw == "未知" ? " fsw is null " : string.Format(" fsw='{0}' ", fsw.Replace("'", "''"));
                    foreach (string tz in tzs.ToArray())
                    {
                        DataRow newRow = resultDT.NewRow();
                        tzFilter = tz == "未知" ? string.Format(" {0} AND tz is null ", fswFilter) : string.Format("{0} AND tz='{1}'", fswFilter, tz.Replace("'", "''"));
                        queryParameter.AttributeFilter = tzFilter;
                        // The previous recordset is released before each new query, so only one
                        // stays open at a time. The last one is released just before returning.
                        MapBasic.ComsStatic.RecordsetDispose(recordset);
                        recordset = dv.Query(queryParameter);
                        //最终拼装统计结果
                        newRow[0] = fsw;
                        newRow[1] = tz;
                        newRow[2] = recordset.RecordCount;
                        resultDT.Rows.Add(newRow); // 加入到统计结果表里
                    }
                    // The sum covers only this group's detail rows. Subtotal rows carry the quoted
                    // "合计" label in zfl, so they never match a later group's filter. Quotes are
                    // doubled because DataTable expressions use the same literal syntax.
                    var hjCount = resultDT.Compute(" SUM(slg) ", string.Format("zfl='{0}'", fsw.Replace("'", "''")));
                    var newHJRow = resultDT.NewRow();
                    newHJRow[0] = string.Format("\"{0}\" 合计", fsw);
                    // cfl is left empty on subtotal rows, so they can be told apart from detail
                    // rows.
                    newHJRow[2] = hjCount;
                    resultDT.Rows.Add(newHJRow);
                }
            }
            // Same construction as the branch above, with tz as the outer grouping key and fsw as
            // the inner one.
            if (uiRadioButton2.Checked)
            {
                resultDT.Columns["zfl"].Caption = "主分类:特征";
                resultDT.Columns["cfl"].Caption = "次分类:附属物";
                foreach (string tz in tzs.ToArray())
                {
                    tzFilter = tz == "未知" ? " tz is null " : string.Format(" tz='{0}' ", tz.Replace("'", "''"));
                    foreach (string fsw in fsws.ToArray())
                    {
                        DataRow newRow = resultDT.NewRow();
                        fswFilter = fsw == "未知" ? string.Format(" {0} AND fsw is null ", tzFilter) : string.Format("{0} AND fsw='{1}'", tzFilter, fsw.Replace("'", "''"));
                        queryParameter.AttributeFilter = fswFilter;
                        MapBasic.ComsStatic.RecordsetDispose(recordset);
                        recordset = dv.Query(queryParameter);
                        //最终拼装统计结果
                        newRow[0] = tz;
                        newRow[1] = fsw;
                        newRow[2] = recordset.RecordCount;
                        resultDT.Rows.Add(newRow); // 加入到统计结果表里
                    }
                    var hjCount = resultDT.Compute(" SUM(slg) ", string.Format("zfl='{0}'", tz.Replace("'", "''")));
                    var newHJRow = resultDT.NewRow();
                    newHJRow[0] = string.Format("\"{0}\" 合计", tz);
                    newHJRow[2] = hjCount;
                    resultDT.Rows.Add(newHJRow);
                }
            }
            // Releases the recordset from the final query. If no pair ran, recordset is still null
            // here.
            MapBasic.ComsStatic.RecordsetDispose(recordset);
            return resultDT;
        }
        private void uicbxLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item's Key is used as the dataset name inside the shared datasource. If it
            // resolves to something other than a vector dataset, the cast yields null.
            MapBasic.DoListItem key = (MapBasic.DoListItem)uicbxLayer.SelectedItem;
            dv = MapBasic.ComsStatic.Datasource.Datasets[key.Key] as DatasetVector;
            if (dv == null)
            {
                Sunny.UI.UIMessageTip.ShowError("当前选择的图层没有匹配的数据源");
                return;
            }
            // Reloading both lists from the new dataset discards checks made for the previous
            // layer.
            MapBasic.ComsStatic.BindDataTableOnCheckedListBox(dv, cltz, "tz");
            MapBasic.ComsStatic.BindDataTableOnCheckedListBox(dv, clbfsw, "fsw");
        }

        #region 界面设计器代码
        private GroupBox groupBoxfsw;
        private GroupBox groupBoxtz;
        private CheckedListBox cltz;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private UIButton uiButton3;
        private UIButton uiButton6;
        private UIButton uiButton5;
        private UIButton uiButton4;
        private CheckedListBox clbfsw;
        private UIRadioButtonGroup uiRadioButtonGroup1;
        private UIRadioButton uiRadioButton2;
        private UIRadioButton uiRadioButton1;
        private GroupBox groupBoxLayer;
        private UIRadioButton uirbtView;
        private UIRadioButton uirbtZdy;
        private UIRadioButton uirbtAll;
        private UIComboBox uicbxLayer;
        private UIGroupBox uiGroupBox1;
        private UIGroupBox uiGroupBox2;

        /// <summary>
        /// Builds three left-docked columns: layer, scope and main-field choices; tz values; fsw
        /// values. By default, fsw is the main field and the whole dataset is counted.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxfsw = new System.Windows.Forms.GroupBox();
            clbfsw = new System.Windows.Forms.CheckedListBox();
            uiButton1 = new Sunny.UI.UIButton();
            uiButton2 = new Sunny.UI.UIButton();
            uiButton3 = new Sunny.UI.UIButton();
            groupBoxtz = new System.Windows.Forms.GroupBox();
            cltz = new System.Windows.Forms.CheckedListBox();
            uiButton6 = new Sunny.UI.UIButton();
            uiButton4 = new Sunny.UI.UIButton();
            uiButton5 = new Sunny.UI.UIButton();
            uiRadioButtonGroup1 = new Sunny.UI.UIRadioButtonGroup();
            uiRadioButton2 = new Sunny.UI.UIRadioButton();
            uiRadioButton1 = new Sunny.UI.UIRadioButton();
            groupBoxLayer = new System.Windows.Forms.GroupBox();
            uiGroupBox2 = new Sunny.UI.UIGroupBox();
            uirbtAll = new Sunny.UI.UIRadioButton();
            uirbtZdy = new Sunny.UI.UIRadioButton();
            uirbtView = new Sunny.UI.UIRadioButton();
            uiGroupBox1 = new Sunny.UI.UIGroupBox();
            uicbxLayer = new Sunny.UI.UIComboBox();
            groupBoxfsw.SuspendLayout();
            groupBoxtz.SuspendLayout();
            uiRadioButtonGroup1.SuspendLayout();
            groupBoxLayer.SuspendLayout();
            uiGroupBox2.SuspendLayout();
            uiGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxfsw
            // 
            groupBoxfsw.Controls.Add(clbfsw);
            groupBoxfsw.Controls.Add(uiButton1);
            groupBoxfsw.Controls.Add(uiButton2);
            groupBoxfsw.Controls.Add(uiButton3);
            groupBoxfsw.Dock = System.Windows.Forms.DockStyle.Left;
            groupBoxfsw.Location = new System.Drawing.Point(330, 0);
            groupBoxfsw.Name = "groupBoxfsw";
            groupBoxfsw.Size = new System.Drawing.Size(165, 415);
            groupBoxfsw.TabIndex = 14;
            groupBoxfsw.TabStop = false;
            groupBoxfsw.Text = "附属物";
            // 
            // clbfsw
            // 
            clbfsw.Dock = System.Windows.Forms.DockStyle.Top;
            clbfsw.Location = new System.Drawing.Point(3, 25);
            clbfsw.Name = "clbfsw";
            clbfsw.Size = new System.Drawing.Size(159, 340);
            clbfsw.TabIndex = 0;
            // 
            // uiButton1
            // 
            uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton1.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton1.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton1.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton1.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiButton1.Location = new System.Drawing.Point(17, 379);
            uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton1.Name = "uiButton1";
            uiButton1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton1.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton1.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton1.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton1.Size = new System.Drawing.Size(35, 30);
            uiButton1.Style = Sunny.UI.UIStyle.Gray;
            uiButton1.TabIndex = 16;
            uiButton1.Text = "全选";
            uiButton1.Click += uiButton1_Click;
            // 
            // uiButton2
            // 
            uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton2.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton2.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton2.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton2.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiButton2.Location = new System.Drawing.Point(68, 379);
            uiButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton2.Name = "uiButton2";
            uiButton2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton2.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton2.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton2.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton2.Size = new System.Drawing.Size(35, 30);
            uiButton2.Style = Sunny.UI.UIStyle.Gray;
            uiButton2.TabIndex = 17;
            uiButton2.Text = "反选";
            uiButton2.Click += uiButton2_Click;
            // 
            // uiButton3
            // 
            uiButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton3.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton3.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton3.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton3.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiButton3.Location = new System.Drawing.Point(119, 379);
            uiButton3.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton3.Name = "uiButton3";
            uiButton3.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton3.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton3.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton3.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton3.Size = new System.Drawing.Size(35, 30);
            uiButton3.Style = Sunny.UI.UIStyle.Gray;
            uiButton3.TabIndex = 18;
            uiButton3.Text = "清空";
            uiButton3.Click += uiButton3_Click;
            // 
            // groupBoxtz
            // 
            groupBoxtz.Controls.Add(cltz);
            groupBoxtz.Controls.Add(uiButton6);
            groupBoxtz.Controls.Add(uiButton4);
            groupBoxtz.Controls.Add(uiButton5);
            groupBoxtz.Dock = System.Windows.Forms.DockStyle.Left;
            groupBoxtz.Location = new System.Drawing.Point(165, 0);
            groupBoxtz.Name = "groupBoxtz";
            groupBoxtz.Size = new System.Drawing.Size(165, 415);
            groupBoxtz.TabIndex = 15;
            groupBoxtz.TabStop = false;
            groupBoxtz.Text = "特征";
            // 
            // cltz
            // 
            cltz.Dock = System.Windows.Forms.DockStyle.Top;
            cltz.Location = new System.Drawing.Point(3, 25);
            cltz.Name = "cltz";
            cltz.Size = new System.Drawing.Size(159, 340);
            cltz.TabIndex = 1;
            // 
            // uiButton6
            // 
            uiButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton6.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton6.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton6.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton6.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiButton6.Location = new System.Drawing.Point(6, 379);
            uiButton6.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton6.Name = "uiButton6";
            uiButton6.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton6.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton6.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton6.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton6.Size = new System.Drawing.Size(35, 30);
            uiButton6.Style = Sunny.UI.UIStyle.Gray;
            uiButton6.TabIndex = 19;
            uiButton6.Text = "全选";
            uiButton6.Click += uiButton6_Click;
            // 
            // uiButton4
            // 
            uiButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton4.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton4.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton4.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton4.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiButton4.Location = new System.Drawing.Point(110, 379);
            uiButton4.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton4.Name = "uiButton4";
            uiButton4.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton4.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton4.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton4.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton4.Size = new System.Drawing.Size(35, 30);
            uiButton4.Style = Sunny.UI.UIStyle.Gray;
            uiButton4.TabIndex = 21;
            uiButton4.Text = "清空";
            uiButton4.Click += uiButton4_Click;
            // 
            // uiButton5
            // 
            uiButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton5.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton5.FillHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton5.FillPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton5.FillSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiButton5.Location = new System.Drawing.Point(58, 379);
            uiButton5.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton5.Name = "uiButton5";
            uiButton5.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiButton5.RectHoverColor = System.Drawing.Color.FromArgb(158, 160, 165);
            uiButton5.RectPressColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton5.RectSelectedColor = System.Drawing.Color.FromArgb(121, 123, 129);
            uiButton5.Size = new System.Drawing.Size(35, 30);
            uiButton5.Style = Sunny.UI.UIStyle.Gray;
            uiButton5.TabIndex = 20;
            uiButton5.Text = "反选";
            uiButton5.Click += uiButton5_Click;
            // 
            // uiRadioButtonGroup1
            // 
            uiRadioButtonGroup1.Controls.Add(uiRadioButton2);
            uiRadioButtonGroup1.Controls.Add(uiRadioButton1);
            uiRadioButtonGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            uiRadioButtonGroup1.FillColor = System.Drawing.Color.FromArgb(242, 242, 244);
            uiRadioButtonGroup1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiRadioButtonGroup1.Location = new System.Drawing.Point(3, 256);
            uiRadioButtonGroup1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiRadioButtonGroup1.MinimumSize = new System.Drawing.Size(1, 1);
            uiRadioButtonGroup1.Name = "uiRadioButtonGroup1";
            uiRadioButtonGroup1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            uiRadioButtonGroup1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiRadioButtonGroup1.Size = new System.Drawing.Size(159, 115);
            uiRadioButtonGroup1.Style = Sunny.UI.UIStyle.Gray;
            uiRadioButtonGroup1.TabIndex = 26;
            uiRadioButtonGroup1.Text = "主分类字段";
            uiRadioButtonGroup1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiRadioButton2
            // 
            uiRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            uiRadioButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiRadioButton2.Location = new System.Drawing.Point(13, 70);
            uiRadioButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiRadioButton2.Name = "uiRadioButton2";
            uiRadioButton2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiRadioButton2.RadioButtonColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiRadioButton2.Size = new System.Drawing.Size(83, 29);
            uiRadioButton2.Style = Sunny.UI.UIStyle.Gray;
            uiRadioButton2.TabIndex = 1;
            uiRadioButton2.Text = "特征";
            // 
            // uiRadioButton1
            // 
            uiRadioButton1.Checked = true;
            uiRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            uiRadioButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiRadioButton1.Location = new System.Drawing.Point(13, 35);
            uiRadioButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiRadioButton1.Name = "uiRadioButton1";
            uiRadioButton1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiRadioButton1.RadioButtonColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiRadioButton1.Size = new System.Drawing.Size(92, 29);
            uiRadioButton1.Style = Sunny.UI.UIStyle.Gray;
            uiRadioButton1.TabIndex = 0;
            uiRadioButton1.Text = "附属物";
            // 
            // groupBoxLayer
            // 
            groupBoxLayer.Controls.Add(uiRadioButtonGroup1);
            groupBoxLayer.Controls.Add(uiGroupBox2);
            groupBoxLayer.Controls.Add(uiGroupBox1);
            groupBoxLayer.Dock = System.Windows.Forms.DockStyle.Left;
            groupBoxLayer.Location = new System.Drawing.Point(0, 0);
            groupBoxLayer.Name = "groupBoxLayer";
            groupBoxLayer.Size = new System.Drawing.Size(165, 415);
            groupBoxLayer.TabIndex = 25;
            groupBoxLayer.TabStop = false;
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Controls.Add(uirbtAll);
            uiGroupBox2.Controls.Add(uirbtZdy);
            uiGroupBox2.Controls.Add(uirbtView);
            uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            uiGroupBox2.FillColor = System.Drawing.Color.FromArgb(242, 242, 244);
            uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiGroupBox2.Location = new System.Drawing.Point(3, 103);
            uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            uiGroupBox2.Name = "uiGroupBox2";
            uiGroupBox2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            uiGroupBox2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiGroupBox2.Size = new System.Drawing.Size(159, 153);
            uiGroupBox2.Style = Sunny.UI.UIStyle.Gray;
            uiGroupBox2.TabIndex = 27;
            uiGroupBox2.Text = "查询范围";
            uiGroupBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uirbtAll
            // 
            uirbtAll.Checked = true;
            uirbtAll.Cursor = System.Windows.Forms.Cursors.Hand;
            uirbtAll.Font = new System.Drawing.Font("微软雅黑", 12F);
            uirbtAll.Location = new System.Drawing.Point(13, 35);
            uirbtAll.MinimumSize = new System.Drawing.Size(1, 1);
            uirbtAll.Name = "uirbtAll";
            uirbtAll.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uirbtAll.RadioButtonColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uirbtAll.Size = new System.Drawing.Size(135, 29);
            uirbtAll.Style = Sunny.UI.UIStyle.Gray;
            uirbtAll.TabIndex = 29;
            uirbtAll.Text = "全部数据";
            // 
            // uirbtZdy
            // 
            uirbtZdy.Cursor = System.Windows.Forms.Cursors.Hand;
            uirbtZdy.Font = new System.Drawing.Font("微软雅黑", 12F);
            uirbtZdy.Location = new System.Drawing.Point(13, 105);
            uirbtZdy.MinimumSize = new System.Drawing.Size(1, 1);
            uirbtZdy.Name = "uirbtZdy";
            uirbtZdy.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uirbtZdy.RadioButtonColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uirbtZdy.Size = new System.Drawing.Size(135, 29);
            uirbtZdy.Style = Sunny.UI.UIStyle.Gray;
            uirbtZdy.TabIndex = 30;
            uirbtZdy.Text = "自定义范围";
            // 
            // uirbtView
            // 
            uirbtView.Cursor = System.Windows.Forms.Cursors.Hand;
            uirbtView.Font = new System.Drawing.Font("微软雅黑", 12F);
            uirbtView.Location = new System.Drawing.Point(13, 70);
            uirbtView.MinimumSize = new System.Drawing.Size(1, 1);
            uirbtView.Name = "uirbtView";
            uirbtView.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uirbtView.RadioButtonColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uirbtView.Size = new System.Drawing.Size(135, 29);
            uirbtView.Style = Sunny.UI.UIStyle.Gray;
            uirbtView.TabIndex = 31;
            uirbtView.Text = "当前视图";
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(uicbxLayer);
            uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            uiGroupBox1.FillColor = System.Drawing.Color.FromArgb(242, 242, 244);
            uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiGroupBox1.Location = new System.Drawing.Point(3, 25);
            uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            uiGroupBox1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uiGroupBox1.Size = new System.Drawing.Size(159, 78);
            uiGroupBox1.Style = Sunny.UI.UIStyle.Gray;
            uiGroupBox1.TabIndex = 32;
            uiGroupBox1.Text = "统计图层";
            uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uicbxLayer
            // 
            uicbxLayer.DataSource = null;
            uicbxLayer.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uicbxLayer.FillColor = System.Drawing.Color.White;
            uicbxLayer.Font = new System.Drawing.Font("微软雅黑", 12F);
            uicbxLayer.Location = new System.Drawing.Point(7, 37);
            uicbxLayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uicbxLayer.MinimumSize = new System.Drawing.Size(63, 0);
            uicbxLayer.Name = "uicbxLayer";
            uicbxLayer.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uicbxLayer.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            uicbxLayer.Size = new System.Drawing.Size(140, 28);
            uicbxLayer.Style = Sunny.UI.UIStyle.Gray;
            uicbxLayer.TabIndex = 28;
            uicbxLayer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uicbxLayer.SelectedIndexChanged += uicbxLayer_SelectedIndexChanged;
            // 
            // GDStatistics
            // 
            Controls.Add(groupBoxfsw);
            Controls.Add(groupBoxtz);
            Controls.Add(groupBoxLayer);
            FillColor = System.Drawing.Color.FromArgb(242, 242, 244);
            Name = "GDStatistics";
            RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            Size = new System.Drawing.Size(500, 415);
            Style = Sunny.UI.UIStyle.Gray;
            groupBoxfsw.ResumeLayout(false);
            groupBoxtz.ResumeLayout(false);
            uiRadioButtonGroup1.ResumeLayout(false);
            groupBoxLayer.ResumeLayout(false);
            uiGroupBox2.ResumeLayout(false);
            uiGroupBox1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 对checkedlistbox组件中的项进行增删改操作
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            // The numeric code picks the list action to match the button labels: 3 clears ("清空"),
            // 2 inverts ("反选") and 1 checks all ("全选"). These three handlers act on the fsw list.
            MapBasic.ComsStatic.CheckListBoxDo(clbfsw, 3);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            MapBasic.ComsStatic.CheckListBoxDo(clbfsw, 2);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            MapBasic.ComsStatic.CheckListBoxDo(clbfsw, 1);
        }

        /// <summary>
        /// Same codes as the fsw handlers above, applied to the tz list.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            MapBasic.ComsStatic.CheckListBoxDo(cltz, 3);
        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            MapBasic.ComsStatic.CheckListBoxDo(cltz, 2);
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            MapBasic.ComsStatic.CheckListBoxDo(cltz, 1);
        }
    }
}
