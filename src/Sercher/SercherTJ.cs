/*
 * Builds an SQL-style filter for a vector dataset and runs it, optionally limited to a region
 * drawn on the map. The user picks a layer, which sets dv and fills the field list. Picking a
 * field lists that field's non-null values. Operator buttons and double-clicked values append text
 * to uitbSql. The test button only reports whether the filter returns records, while Do returns
 * the matching records as a DataTable.
 */
using SuperMap.Data;
using SuperMap.Mapping;
using SuperMap.UI;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.Sercher
    // 条件查询获取结果

{
	public class SercherTJ : ConditionPanel
	{
		/// <summary>
		/// OnLoad reads this flag, so it must be set before the panel loads for the Tracked
		/// subscription to happen; both query paths also read it.
		/// </summary>
		public bool isGeo = false;//是否是空间查询

		/// <summary>
		/// Set only by uicbxLayer_SelectedIndexChanged and shared by field-value listing, the test
		/// button and Do.
		/// </summary>
		private DatasetVector dv;

		private UIGroupBox uiGroupBox2;

		private UIGroupBox uiGroupBox3;

		private UIGroupBox uiGroupBox4;

		private UITextBox uitbSql;

		private UIButton uibtnSqltest;

		private UIButton uibtnSqlClear;

		private UILabel uiLabel1;

		private UIComboBox uicbxFields;

		private UIListBox uilbValues;

		private UIButton uibtndengyu;

		private UIButton uibtnbudengyu;

		private UIButton uibtnLike;

		private UIButton uibtnAnd;

		private UIButton uibtnxiaoyu;

		private UIButton uibtndayu;

		private UIButton uibtnOr;

		private UIButton uibtnxydy;

		private UIButton uibtndydy;

		private UIButton uibtnIs;

		private UIButton uibtnyoukuohao;

		private UIButton uibtnzuokuohao;

		private UIButton uibtnNull;

		private UIButton uibtnNot;

		private UIButton uibtnbaifenhao;

		private UIComboBox uicbxLayer;

		private UILabel uiLabel2;

		private UILabel uiLabel3;

		private IContainer components = null;

		public SercherTJ()
		{
            ConditionPanelName = "条件查询";
			InitializeComponent();
			SetSize(500, 600);
		}

		protected override void OnLoad(EventArgs e)
		{
			if (isGeo)
			{
				// Only spatial mode routes map tracking to the shared handler; the queries later
				// find the drawn shape in the tracking layer by
				// ComsStatic.ControlToolsTrackingName.
				base.MapControl.Tracked += ComsStatic.MapControl_Tracked_TrackingName;
			}
			// All fifteen operator buttons share one handler; each button's Tag decides whether
			// the selected field name is inserted before the operator.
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
			ComsStatic.BindUICombox(uicbxLayer, true);
		}

        #region 处理空间查询 处理属性查询 返回结果
        /// <summary>
        /// Returns a boxed false when the condition is empty or no region is drawn, and a DataTable
        /// otherwise, so callers must check the type.
        /// </summary>
        public override object Do(DockPanel dockPanel = null)
        {
            if (string.IsNullOrEmpty(uitbSql.Text))
            {
                UIMessageTip.ShowError("请先选择需要查询的图层,并设定查询条件");
                return false;
            }

            Recordset rs = null;
            if (isGeo)
            {
                // IndexOf gives -1 when no shape with that name is on the tracking layer.
                int indexTrackingName = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
                if (indexTrackingName == -1)
                {
                    UIMessageTip.ShowError("请先绘制区域");
                    return false;
                }
                // The as cast yields null if the tracked geometry is not a region.
                GeoRegion geo = MapControl.Map.TrackingLayer.Get(indexTrackingName) as GeoRegion;
                rs = dv.Query(geo, 0, uitbSql.Text, CursorType.Static);
            }
            else
            {
                rs = dv.Query(uitbSql.Text, CursorType.Static);
            }
            return ComsStatic.RecordsetToDataTable(rs, true, null);
        }
        #endregion
        /// <summary>
        /// Runs the same query as Do but only logs the outcome, then disposes the recordset.
        /// </summary>
        private void uibtnSqltest_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(uitbSql.Text))
			{
				UIMessageTip.ShowError("请先选择需要查询的图层,并设定查询条件");
				return;
			}
			Recordset rs = null;
			if (isGeo)
			{
				int indexTrackingName = MapControl.Map.TrackingLayer.IndexOf(ComsStatic.ControlToolsTrackingName);
				if (indexTrackingName == -1)
				{
					UIMessageTip.ShowError("请先绘制区域");
					return;
				}
				GeoRegion geo = MapControl.Map.TrackingLayer.Get(indexTrackingName) as GeoRegion;
				rs = dv.Query(geo, 0, uitbSql.Text, CursorType.Static);
			}
			else
			{
				rs = dv.Query(uitbSql.Text, CursorType.Static);
			}
			// An invalid condition and a valid one with no matches are reported the same way.
			if (rs.IsEmpty)
			{
				ComsStatic.ShowErrorLog("条件错误或者查询结果为空", uitbSql.Text);
			}
			else
			{
				ComsStatic.ShowOKLog("查询语句设置正确", uitbSql.Text);
			}
			ComsStatic.RecordsetDispose(rs);
		}

		private void uicbxLayer_SelectedIndexChanged(object sender, EventArgs e)
		{
			DoListItem doListItem = uicbxLayer.SelectedItem as DoListItem;
			dv = ComsStatic.Datasource.Datasets[doListItem.Key] as DatasetVector;
			if (dv == null)
			{
				UIMessageTip.ShowError("当前选择的图层没有匹配的数据源");
				return;
			}
			uicbxFields.Items.Clear();
			foreach (FieldInfo fieldInfo in dv.FieldInfos)
			{
				// The lowercase name is wrapped in commas, so HideEnableTag must be
				// comma-delimited with commas at both ends; for example, field "Name" is hidden
				// only if the list contains ",name,".
				if (ComsStatic.HideEnableTag.Contains("," + fieldInfo.Name.ToLower() + ",") || fieldInfo.IsSystemField)
				{
					continue;
				}
				uicbxFields.Items.Add(new DoListItem(fieldInfo.Name, fieldInfo.Caption));
			}
			// Selecting the first field raises uicbxFields_SelectedIndexChanged, which fills the
			// value list.
			if (uicbxFields.Items.Count > 0) uicbxFields.SelectedIndex = 0;
		}

		private void uicbxFields_SelectedIndexChanged(object sender, EventArgs e)
		{
			string key = (uicbxFields.SelectedItem as DoListItem).Key;
			// Only records where the field is non-null are read, with the key as the sole entry of
			// each of the three arrays.
			Recordset recordset = ComsStatic.QueryRecordset(dv, $" {key} is not null", new string[1]
			{
				key
			}, new string[1]
			{
				key
			}, new string[1]
			{
				key
			});
			uilbValues.Items.Clear();
			recordset.MoveFirst();
			while (!recordset.IsEOF)
			{
				// A null field value is listed as an empty string.
				uilbValues.Items.Add((recordset.GetFieldValue(key) ?? "").ToString());
				recordset.MoveNext();
			}
			ComsStatic.RecordsetDispose(recordset);
		}

		private void uibtnCaoZuoFu_Click(object sender, EventArgs e)
		{
			UIButton button = sender as UIButton;
			// Tag "hasField" is set on =, <>, Like, >, <, >=, <= and Is. For example, with an
			// empty box and field NAME, pressing "=" gives "  NAME = ".
			if (button.Tag?.ToString() == "hasField")
			{
				string key = (uicbxFields.SelectedItem as DoListItem).Key;
				uitbSql.Text = $" {uitbSql.Text} {key} {button.Text} ";
			}
			else
			{
				uitbSql.Text = $" {uitbSql.Text} {button.Text} ";
			}
		}

		private void uibtnSqlClear_Click(object sender, EventArgs e)
		{
			uitbSql.Text = "";
		}

		private void uilbValues_ItemDoubleClick(object sender, EventArgs e)
		{
			// The value is appended as-is, with no quotes or spaces added.
			uitbSql.Text += uilbValues.SelectedItem?.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out three group boxes: layer and field selection filling the space, operators
		/// docked right, and the condition text with test and clear buttons docked at the bottom.
		/// </summary>
		private void InitializeComponent()
		{
			uiGroupBox2 = new Sunny.UI.UIGroupBox();
			uiLabel3 = new Sunny.UI.UILabel();
			uicbxLayer = new Sunny.UI.UIComboBox();
			uiLabel2 = new Sunny.UI.UILabel();
			uilbValues = new Sunny.UI.UIListBox();
			uicbxFields = new Sunny.UI.UIComboBox();
			uiLabel1 = new Sunny.UI.UILabel();
			uiGroupBox3 = new Sunny.UI.UIGroupBox();
			uibtnNull = new Sunny.UI.UIButton();
			uibtnNot = new Sunny.UI.UIButton();
			uibtnbaifenhao = new Sunny.UI.UIButton();
			uibtnIs = new Sunny.UI.UIButton();
			uibtnyoukuohao = new Sunny.UI.UIButton();
			uibtnzuokuohao = new Sunny.UI.UIButton();
			uibtnOr = new Sunny.UI.UIButton();
			uibtnxydy = new Sunny.UI.UIButton();
			uibtndydy = new Sunny.UI.UIButton();
			uibtnAnd = new Sunny.UI.UIButton();
			uibtnxiaoyu = new Sunny.UI.UIButton();
			uibtndayu = new Sunny.UI.UIButton();
			uibtnLike = new Sunny.UI.UIButton();
			uibtnbudengyu = new Sunny.UI.UIButton();
			uibtndengyu = new Sunny.UI.UIButton();
			uiGroupBox4 = new Sunny.UI.UIGroupBox();
			uibtnSqlClear = new Sunny.UI.UIButton();
			uibtnSqltest = new Sunny.UI.UIButton();
			uitbSql = new Sunny.UI.UITextBox();
			uiGroupBox2.SuspendLayout();
			uiGroupBox3.SuspendLayout();
			uiGroupBox4.SuspendLayout();
			SuspendLayout();
			uiGroupBox2.Controls.Add(uiLabel3);
			uiGroupBox2.Controls.Add(uicbxLayer);
			uiGroupBox2.Controls.Add(uiLabel2);
			uiGroupBox2.Controls.Add(uilbValues);
			uiGroupBox2.Controls.Add(uicbxFields);
			uiGroupBox2.Controls.Add(uiLabel1);
			uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 12f);
			uiGroupBox2.Location = new System.Drawing.Point(2, 2);
			uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
			uiGroupBox2.Name = "uiGroupBox2";
			uiGroupBox2.Padding = new System.Windows.Forms.Padding(1, 32, 1, 1);
			uiGroupBox2.Size = new System.Drawing.Size(327, 337);
			uiGroupBox2.TabIndex = 1;
			uiGroupBox2.Text = "查询图层及字段选择";
			uiGroupBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12f);
			uiLabel3.Location = new System.Drawing.Point(11, 102);
			uiLabel3.Name = "uiLabel3";
			uiLabel3.Size = new System.Drawing.Size(95, 23);
			uiLabel3.TabIndex = 5;
			uiLabel3.Text = "字段值：";
			uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			uicbxLayer.DataSource = null;
			uicbxLayer.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			uicbxLayer.FillColor = System.Drawing.Color.White;
			uicbxLayer.Font = new System.Drawing.Font("微软雅黑", 12f);
			uicbxLayer.Location = new System.Drawing.Point(113, 31);
			uicbxLayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			uicbxLayer.MinimumSize = new System.Drawing.Size(63, 0);
			uicbxLayer.Name = "uicbxLayer";
			uicbxLayer.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			uicbxLayer.Size = new System.Drawing.Size(155, 28);
			uicbxLayer.TabIndex = 4;
			uicbxLayer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			uicbxLayer.SelectedIndexChanged += new System.EventHandler(uicbxLayer_SelectedIndexChanged);
			uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12f);
			uiLabel2.Location = new System.Drawing.Point(11, 31);
			uiLabel2.Name = "uiLabel2";
			uiLabel2.Size = new System.Drawing.Size(95, 23);
			uiLabel2.TabIndex = 3;
			uiLabel2.Text = "查询图层:";
			uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			uilbValues.FillColor = System.Drawing.Color.White;
			uilbValues.Font = new System.Drawing.Font("微软雅黑", 12f);
			uilbValues.FormatString = "";
			uilbValues.ItemSelectForeColor = System.Drawing.Color.FromArgb(235, 243, 255);
			uilbValues.Location = new System.Drawing.Point(110, 100);
			uilbValues.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			uilbValues.MinimumSize = new System.Drawing.Size(1, 1);
			uilbValues.Name = "uilbValues";
			uilbValues.Padding = new System.Windows.Forms.Padding(2);
			uilbValues.Size = new System.Drawing.Size(214, 231);
			uilbValues.TabIndex = 2;
			uilbValues.Text = "uiListBox1";
			uilbValues.ItemDoubleClick += new System.EventHandler(uilbValues_ItemDoubleClick);
			uicbxFields.DataSource = null;
			uicbxFields.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			uicbxFields.FillColor = System.Drawing.Color.White;
			uicbxFields.Font = new System.Drawing.Font("微软雅黑", 12f);
			uicbxFields.Location = new System.Drawing.Point(113, 66);
			uicbxFields.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			uicbxFields.MinimumSize = new System.Drawing.Size(63, 0);
			uicbxFields.Name = "uicbxFields";
			uicbxFields.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			uicbxFields.Size = new System.Drawing.Size(155, 28);
			uicbxFields.TabIndex = 1;
			uicbxFields.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			uicbxFields.SelectedIndexChanged += new System.EventHandler(uicbxFields_SelectedIndexChanged);
			uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12f);
			uiLabel1.Location = new System.Drawing.Point(11, 66);
			uiLabel1.Name = "uiLabel1";
			uiLabel1.Size = new System.Drawing.Size(95, 23);
			uiLabel1.TabIndex = 0;
			uiLabel1.Text = "属性字段：";
			uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			uiGroupBox3.Controls.Add(uibtnNull);
			uiGroupBox3.Controls.Add(uibtnNot);
			uiGroupBox3.Controls.Add(uibtnbaifenhao);
			uiGroupBox3.Controls.Add(uibtnIs);
			uiGroupBox3.Controls.Add(uibtnyoukuohao);
			uiGroupBox3.Controls.Add(uibtnzuokuohao);
			uiGroupBox3.Controls.Add(uibtnOr);
			uiGroupBox3.Controls.Add(uibtnxydy);
			uiGroupBox3.Controls.Add(uibtndydy);
			uiGroupBox3.Controls.Add(uibtnAnd);
			uiGroupBox3.Controls.Add(uibtnxiaoyu);
			uiGroupBox3.Controls.Add(uibtndayu);
			uiGroupBox3.Controls.Add(uibtnLike);
			uiGroupBox3.Controls.Add(uibtnbudengyu);
			uiGroupBox3.Controls.Add(uibtndengyu);
			uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Right;
			uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 12f);
			uiGroupBox3.Location = new System.Drawing.Point(329, 2);
			uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
			uiGroupBox3.Name = "uiGroupBox3";
			uiGroupBox3.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
			uiGroupBox3.Size = new System.Drawing.Size(169, 337);
			uiGroupBox3.TabIndex = 2;
			uiGroupBox3.Text = "操作符";
			uiGroupBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			uibtnNull.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnNull.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnNull.Location = new System.Drawing.Point(118, 265);
			uibtnNull.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnNull.Name = "uibtnNull";
			uibtnNull.Size = new System.Drawing.Size(35, 30);
			uibtnNull.TabIndex = 14;
			uibtnNull.Text = "Null";
			uibtnNot.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnNot.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnNot.Location = new System.Drawing.Point(67, 265);
			uibtnNot.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnNot.Name = "uibtnNot";
			uibtnNot.Size = new System.Drawing.Size(35, 30);
			uibtnNot.TabIndex = 13;
			uibtnNot.Text = "Not";
			uibtnbaifenhao.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnbaifenhao.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnbaifenhao.Location = new System.Drawing.Point(15, 265);
			uibtnbaifenhao.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnbaifenhao.Name = "uibtnbaifenhao";
			uibtnbaifenhao.Size = new System.Drawing.Size(35, 30);
			uibtnbaifenhao.TabIndex = 12;
			uibtnbaifenhao.Text = "%";
			uibtnIs.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnIs.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnIs.Location = new System.Drawing.Point(118, 211);
			uibtnIs.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnIs.Name = "uibtnIs";
			uibtnIs.Size = new System.Drawing.Size(35, 30);
			uibtnIs.TabIndex = 11;
			uibtnIs.Tag = "hasField";
			uibtnIs.Text = "Is";
			uibtnyoukuohao.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnyoukuohao.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnyoukuohao.Location = new System.Drawing.Point(67, 211);
			uibtnyoukuohao.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnyoukuohao.Name = "uibtnyoukuohao";
			uibtnyoukuohao.Size = new System.Drawing.Size(35, 30);
			uibtnyoukuohao.TabIndex = 10;
			uibtnyoukuohao.Text = ")";
			uibtnzuokuohao.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnzuokuohao.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnzuokuohao.Location = new System.Drawing.Point(15, 211);
			uibtnzuokuohao.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnzuokuohao.Name = "uibtnzuokuohao";
			uibtnzuokuohao.Size = new System.Drawing.Size(35, 30);
			uibtnzuokuohao.TabIndex = 9;
			uibtnzuokuohao.Text = "(";
			uibtnOr.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnOr.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnOr.Location = new System.Drawing.Point(118, 159);
			uibtnOr.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnOr.Name = "uibtnOr";
			uibtnOr.Size = new System.Drawing.Size(35, 30);
			uibtnOr.TabIndex = 8;
			uibtnOr.Text = "Or";
			uibtnxydy.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnxydy.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnxydy.Location = new System.Drawing.Point(67, 159);
			uibtnxydy.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnxydy.Name = "uibtnxydy";
			uibtnxydy.Size = new System.Drawing.Size(35, 30);
			uibtnxydy.TabIndex = 7;
			uibtnxydy.Tag = "hasField";
			uibtnxydy.Text = "<=";
			uibtndydy.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtndydy.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtndydy.Location = new System.Drawing.Point(15, 159);
			uibtndydy.MinimumSize = new System.Drawing.Size(1, 1);
			uibtndydy.Name = "uibtndydy";
			uibtndydy.Size = new System.Drawing.Size(35, 30);
			uibtndydy.TabIndex = 6;
			uibtndydy.Tag = "hasField";
			uibtndydy.Text = ">=";
			uibtnAnd.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnAnd.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnAnd.Location = new System.Drawing.Point(118, 106);
			uibtnAnd.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnAnd.Name = "uibtnAnd";
			uibtnAnd.Size = new System.Drawing.Size(35, 30);
			uibtnAnd.TabIndex = 5;
			uibtnAnd.Text = "And";
			uibtnxiaoyu.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnxiaoyu.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnxiaoyu.Location = new System.Drawing.Point(67, 106);
			uibtnxiaoyu.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnxiaoyu.Name = "uibtnxiaoyu";
			uibtnxiaoyu.Size = new System.Drawing.Size(35, 30);
			uibtnxiaoyu.TabIndex = 4;
			uibtnxiaoyu.Tag = "hasField";
			uibtnxiaoyu.Text = "<";
			uibtndayu.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtndayu.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtndayu.Location = new System.Drawing.Point(15, 106);
			uibtndayu.MinimumSize = new System.Drawing.Size(1, 1);
			uibtndayu.Name = "uibtndayu";
			uibtndayu.Size = new System.Drawing.Size(35, 30);
			uibtndayu.TabIndex = 3;
			uibtndayu.Tag = "hasField";
			uibtndayu.Text = ">";
			uibtnLike.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnLike.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnLike.Location = new System.Drawing.Point(118, 53);
			uibtnLike.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnLike.Name = "uibtnLike";
			uibtnLike.Size = new System.Drawing.Size(35, 30);
			uibtnLike.TabIndex = 2;
			uibtnLike.Tag = "hasField";
			uibtnLike.Text = "Like";
			uibtnbudengyu.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnbudengyu.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnbudengyu.Location = new System.Drawing.Point(67, 53);
			uibtnbudengyu.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnbudengyu.Name = "uibtnbudengyu";
			uibtnbudengyu.Size = new System.Drawing.Size(35, 30);
			uibtnbudengyu.TabIndex = 1;
			uibtnbudengyu.Tag = "hasField";
			uibtnbudengyu.Text = "<>";
			uibtndengyu.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtndengyu.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtndengyu.Location = new System.Drawing.Point(15, 53);
			uibtndengyu.MinimumSize = new System.Drawing.Size(1, 1);
			uibtndengyu.Name = "uibtndengyu";
			uibtndengyu.Size = new System.Drawing.Size(35, 30);
			uibtndengyu.TabIndex = 0;
			uibtndengyu.Tag = "hasField";
			uibtndengyu.Text = "=";
			uiGroupBox4.Controls.Add(uibtnSqlClear);
			uiGroupBox4.Controls.Add(uibtnSqltest);
			uiGroupBox4.Controls.Add(uitbSql);
			uiGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
			uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 12f);
			uiGroupBox4.Location = new System.Drawing.Point(2, 339);
			uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
			uiGroupBox4.Name = "uiGroupBox4";
			uiGroupBox4.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
			uiGroupBox4.Size = new System.Drawing.Size(496, 174);
			uiGroupBox4.TabIndex = 3;
			uiGroupBox4.Text = "条件语句";
			uiGroupBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			uibtnSqlClear.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnSqlClear.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnSqlClear.Location = new System.Drawing.Point(445, 134);
			uibtnSqlClear.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnSqlClear.Name = "uibtnSqlClear";
			uibtnSqlClear.Size = new System.Drawing.Size(40, 30);
			uibtnSqlClear.TabIndex = 2;
			uibtnSqlClear.Text = "清空";
			uibtnSqlClear.Click += new System.EventHandler(uibtnSqlClear_Click);
			uibtnSqltest.Cursor = System.Windows.Forms.Cursors.Hand;
			uibtnSqltest.Font = new System.Drawing.Font("微软雅黑", 12f);
			uibtnSqltest.Location = new System.Drawing.Point(394, 134);
			uibtnSqltest.MinimumSize = new System.Drawing.Size(1, 1);
			uibtnSqltest.Name = "uibtnSqltest";
			uibtnSqltest.Size = new System.Drawing.Size(40, 30);
			uibtnSqltest.TabIndex = 1;
			uibtnSqltest.Text = "测试";
			uibtnSqltest.Click += new System.EventHandler(uibtnSqltest_Click);
			uitbSql.Cursor = System.Windows.Forms.Cursors.IBeam;
			uitbSql.Dock = System.Windows.Forms.DockStyle.Top;
			uitbSql.FillColor = System.Drawing.Color.White;
			uitbSql.Font = new System.Drawing.Font("微软雅黑", 12f);
			uitbSql.Location = new System.Drawing.Point(0, 32);
			uitbSql.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			uitbSql.Maximum = 2147483647.0;
			uitbSql.Minimum = -2147483648.0;
			uitbSql.MinimumSize = new System.Drawing.Size(1, 1);
			uitbSql.Multiline = true;
			uitbSql.Name = "uitbSql";
			uitbSql.Size = new System.Drawing.Size(496, 94);
			uitbSql.TabIndex = 0;
			uitbSql.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new System.Drawing.SizeF(10f, 21f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(uiGroupBox2);
			Controls.Add(uiGroupBox3);
			Controls.Add(uiGroupBox4);
			Name = "SercherTJ";
			Padding = new System.Windows.Forms.Padding(2);
			Size = new System.Drawing.Size(500, 515);
			uiGroupBox2.ResumeLayout(false);
			uiGroupBox3.ResumeLayout(false);
			uiGroupBox4.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
