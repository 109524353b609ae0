/*
 * Builds and runs a counting query for a chosen dataset. Selecting a layer stores its vector
 * dataset in dv and fills the two field combo boxes. Selecting a field lists that field's distinct
 * non-null values. The operator buttons and double-clicked values append text to the condition
 * box. Do then counts the records matching that condition for each distinct value of the chosen
 * statistics field and returns the counts as a DataTable ending in a total row. When isGeo is set,
 * every query is also limited to the region drawn on the map's tracking layer, so a layer must be
 * chosen, and for isGeo a region drawn, before testing or running.
 */
using Sunny.UI;
using System;
using System.Data;
using System.Windows.Forms;
using SuperMap.Data;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.Statistics
{
    /// <summary>
    /// 条件统计面板，继承于ConditionPanel类
    /// </summary>
    public partial class StatisticsTJ : ConditionPanel//必须继承相关基类
    {
        /// <summary>
        /// When true, Do and the test button look up the GeoRegion stored in the tracking layer
        /// under ComsStatic.ControlToolsTrackingName and refuse to run if it is absent.
        /// </summary>
        public bool isGeo = false;
        /// <summary>
        /// Assigned only by the layer selection handler; the field value listing, the test button
        /// and Do all query it.
        /// </summary>
        DatasetVector dv;

        public StatisticsTJ()
        {
            this.ConditionPanelName = "条件统计";
            InitializeComponent();
            this.SetSize(500, 600);
        }

        /// <summary>
        /// 窗口加载事件，可以使用这个事件初始化控件，但不要做耗时操作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            //操作符按钮统一使用同一个单击事件
            uibtndengyu.Click += uibtnCaoZuoFu_Click;
            uibtnbudengyu.Click += uibtnCaoZuoFu_Click;
            uibtnLike.Click += uibtnCaoZuoFu_Click;
            uibtndayu.Click += uibtnCaoZuoFu_Click;
            uibtnxiaoyu.Click += uibtnCaoZuoFu_Click;
            uibtnAnd.Click += uibtnCaoZuoFu_Click;
            uibtndydy.Click += uibtnCaoZuoFu_Click;
            uibtnxydy.Click += uibtnCaoZuoFu_Click;
            uibtnOr.Click += uibtnCaoZuoFu_Click;
            uibtnzuokuohao.Click += uibtnCaoZuoFu_Click;
            uibtnyoukuohao.Click += uibtnCaoZuoFu_Click;
            uibtnIs.Click += uibtnCaoZuoFu_Click;
            uibtnbaifenhao.Click += uibtnCaoZuoFu_Click;
            uibtnNot.Click += uibtnCaoZuoFu_Click;
            uibtnNull.Click += uibtnCaoZuoFu_Click;
            //获取地图内所有数据集，用于查找需要做条件查询的图层
            ComsStatic.BindUICombox(uicbxLayer, true);
        }

        /// <summary>
        /// 主要任务，执行条件的入口方法，按统计字段的各个值统计满足条件的记录数量
        /// </summary>
        /// <returns></returns>
        public override object Do(WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel = null)
        {
            if (isGeo)
            {
                //检查跟踪层中是否有绘制的图形
                if (MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName) == -1)
                {
                    UIMessageTip.ShowError("请先绘制区域");
                    return false;
                }
            }
            //获取选择的统计字段
            string key = (uicbxTongji.SelectedItem as DoListItem).Key;
            // The column header is the selected item's displayed text followed by "类别", while key
            // is the field name used inside the SQL.
            string displayName = uicbxTongji.SelectedItem.ToString();
            if (string.IsNullOrEmpty(uitbSql.Text))
            {
                UIMessageTip.ShowError("请设定查询条件");
                return false;
            }
            // Two columns: the category text and its record count; rows are appended in the
            // grouped result's order, then one total row.
            DataTable dt = new DataTable();
            dt.Columns.Add(displayName + "类别");
            dt.Columns.Add("数量");
            string fieldValue = string.Empty;
            DataRow row;
            Recordset counted;
            // One row is produced per record of this result, so the grouping by key passed here is
            // what keeps each field value to a single row.
            Recordset records = ComsStatic.QueryRecordset(dv, uitbSql.Text, new string[] { key }, new string[] { key }, new string[] { key });
            if (isGeo)
            {
                // The region is fetched once and reused, with a tolerance of 0.0, for every
                // per-value query and for the total.
                GeoRegion gr = MapControl.Map.TrackingLayer.Get(MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName)) as GeoRegion;
                records.MoveFirst();
                while (!records.IsEOF)
                {
                    row = dt.NewRow();
                    fieldValue = records.GetFieldValue(key)?.ToString();
                    // A null field value gives a null string here through the ?. operator, so it
                    // lands in the "未知" row and is counted with an "is null" clause.
                    if (string.IsNullOrEmpty(fieldValue))
                    {
                        row[0] = "未知";
                        counted = dv.Query(gr, 0.0, string.Format("({0}) and {1} is null", uitbSql.Text, key), CursorType.Static);
                    }
                    else
                    {
                        row[0] = fieldValue;
                        // The user condition is wrapped in parentheses so an Or inside it cannot
                        // escape the added And, and single quotes are doubled. Example: condition
                        // "Area > 10", key Type, value O'Hara gives "(Area > 10) and
                        // Type='O''Hara'".
                        counted = dv.Query(gr, 0.0, string.Format("({0}) and {1}='{2}'", uitbSql.Text, key, fieldValue.Replace("'", "''")), CursorType.Static);
                    }
                    row[1] = counted.RecordCount;
                    ComsStatic.RecordsetDispose(counted);

                    dt.Rows.Add(row);
                    records.MoveNext();
                }
                // The total counts every record matching the bare condition, independent of the
                // key field.
                row = dt.NewRow();
                row[0] = "总量";
                counted = dv.Query(gr, 0.0, uitbSql.Text, CursorType.Static);
                row[1] = counted.RecordCount;
                ComsStatic.RecordsetDispose(counted);
                dt.Rows.Add(row);
            }
            else
            {
                // Same per-value counting as the region branch, but the queries take only the
                // attribute condition.
                records.MoveFirst();
                while (!records.IsEOF)
                {
                    row = dt.NewRow();
                    fieldValue = records.GetFieldValue(key)?.ToString();
                    if (string.IsNullOrEmpty(fieldValue))
                    {
                        row[0] = "未知";
                        counted = dv.Query(string.Format("({0}) and {1} is null", uitbSql.Text, key), CursorType.Static);
                    }
                    else
                    {
                        row[0] = fieldValue;
                        counted = dv.Query(string.Format("({0}) and {1}='{2}'", uitbSql.Text, key, fieldValue.Replace("'", "''")), CursorType.Static);
                    }
                    row[1] = counted.RecordCount;
                    ComsStatic.RecordsetDispose(counted);
                    dt.Rows.Add(row);
                    records.MoveNext();
                }
                row = dt.NewRow();
                row[0] = "总量";
                counted = dv.Query(uitbSql.Text, CursorType.Static);
                row[1] = counted.RecordCount;
                ComsStatic.RecordsetDispose(counted);
                dt.Rows.Add(row);
            }
            ComsStatic.RecordsetDispose(records);
            // The return type varies: this DataTable on success, the boolean false when a check
            // above fails, so callers must test the type.
            return dt;
        }
        #region 编辑操作按钮

        /// <summary>
        /// 用于查询条件的测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnSqltest_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uitbSql.Text))
            {
                UIMessageTip.ShowError("请设定查询条件");
                return;
            }
            Recordset rst = null;
            if (isGeo)
            {
                int index = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
                if (index == -1)
                {
                    UIMessageTip.ShowError("请先绘制区域");
                    return;
                }
                GeoRegion gr = MapControl.Map.TrackingLayer.Get(index) as GeoRegion;
                rst = dv.Query(gr, 0.0, uitbSql.Text, CursorType.Static);
            }
            else
                rst = dv.Query(uitbSql.Text, CursorType.Static);
            // An empty result covers both an invalid condition and a valid one that matches
            // nothing, which is why one message names both.
            if (rst.IsEmpty)
                ComsStatic.ShowErrorLog("条件错误或者查询结果为空", uitbSql.Text);
            else
            {
                ComsStatic.ShowOKLog("查询语句设置正确", uitbSql.Text);
            }
            ComsStatic.RecordsetDispose(rst);
        }

        /// <summary>
        /// 选择图层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uicbxLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            //根据选择的数据集找出该数据集对应的数据源对象
            DoListItem item = (DoListItem)uicbxLayer.SelectedItem;
            // The lookup uses the item's Key as the dataset name; a dataset that is not a
            // DatasetVector leaves dv null, and the field lists keep their old entries.
            dv = ComsStatic.Datasource.Datasets[item.Key] as DatasetVector;
            if (dv == null)
            {
                UIMessageTip.ShowError("当前选择的图层没有匹配的数据源");
                return;
            }
            uicbxFields.Items.Clear();
            uicbxTongji.Items.Clear();
            //将数据集对应属性表内字段名称添加到字段组合框内，供生成条件的字段选择操作使用
            foreach (FieldInfo field in dv.FieldInfos)
            {
                //过滤掉设定为隐藏的字段以及系统字段
                if (ComsStatic.HideEnableTag.Contains("," + field.Name.ToLower() + ",") || field.IsSystemField)
                    continue;
                // The hidden-field test above lowercases the name and wraps it in commas, so only
                // a whole comma-delimited entry matches, never a substring of a longer name. Both
                // combo boxes receive the same field list.
                uicbxFields.Items.Add(new DoListItem(field.Name, field.Caption));
                uicbxTongji.Items.Add(new DoListItem(field.Name, field.Caption));
            }
            // Setting the index selects the first field in both lists; for uicbxFields this raises
            // its change handler, which refills the value list.
            uicbxFields.SelectedIndex = 0;
            uicbxTongji.SelectedIndex = 0;
        }

        /// <summary>
        /// 设置条件切换值得列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uicbxFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            string key = (uicbxFields.SelectedItem as DoListItem).Key;
            //查找所有该字段的值，以便在用户建立查询时由选择的变量条件使用
            Recordset rst = ComsStatic.QueryRecordset(dv, string.Format(" {0} is not null", key), new string[] { key }, new string[] { key }, new string[] { key });
            uilbValues.Items.Clear();
            rst.MoveFirst();
            while (!rst.IsEOF)
            {
                uilbValues.Items.Add(rst.GetFieldValue(key).ToString());
                rst.MoveNext();
            }
            ComsStatic.RecordsetDispose(rst);
        }

        /// <summary>
        /// 编辑查询语句操作按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnCaoZuoFu_Click(object sender, EventArgs e)
        {
            UIButton btn = sender as UIButton;
            // Buttons tagged "hasField" (comparisons, Like, Is) insert the selected field name
            // before their own text. Example: starting empty with field Name, "=" gives "  Name =
            // "; a following And gives "   Name =  And ".
            if (btn.Tag?.ToString() == "hasField")
            {
                string key = (uicbxFields.SelectedItem as DoListItem).Key;
                uitbSql.Text = string.Format(" {0} {1} {2} ", uitbSql.Text, key, btn.Text);
            }
            else
                uitbSql.Text = string.Format(" {0} {1} ", uitbSql.Text, btn.Text);
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnSqlClear_Click(object sender, EventArgs e)
        {
            uitbSql.Text = "";
        }

        private void uilbValues_ItemDoubleClick(object sender, EventArgs e)
        {
            // The value is appended verbatim, with no quotes or spacing added, so text values need
            // quotes typed around them by hand.
            uitbSql.Text += uilbValues.SelectedItem?.ToString();
        }

        #endregion
    }
}
