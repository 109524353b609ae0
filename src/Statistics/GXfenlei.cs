/*
 * Builds one check box per attribute field and, in Do, sends the checked field keys with
 * ComsStatic.gsGuanXian to ComsStatic.TongJiFieldGroupCount. There is no layer picker, so the
 * dataset is always the same one.
 */
using SuperMap.Data;
using SuperMap.Mapping;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;


namespace SeldaTec.MapTools.Conditions.Statistics
{
    /// <summary>
    /// 管线分类统计
    /// </summary>
    public partial class GXfenlei : ConditionPanel
    {
        public GXfenlei()
        {
            ConditionPanelName = "管线分类统计";
            SetSize(200, 400);
            InitializeComponent();

        }


        /// <summary>
        /// The keys become the check boxes' Names, which Do reads back, and the Chinese labels
        /// become their Text.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields.Add("gg", "规格");
            fields.Add("cz", "材质");
            fields.Add("gj", "管径");
            fields.Add("dzms", "地址描述");
            fields.Add("qsdw", "权属单位");

            foreach (string key in fields.Keys)
            {
                // Boxes are spaced 28 px apart from y=30 by the count already added: 30, 58, 86,
                // 114, 142.
                var ckbox = new UICheckBox()
                {
                    Name = key,
                    Text = fields[key],
                    Location = new Point(20, 30 + groupBox2.Controls.Count * 28),
                    Style = UIStyle.DarkBlue
                };
                groupBox2.Controls.Add(ckbox);
            }
        }
        public override object Do(DockPanel dockPanel = null)
        {
            List<string> fieldList = new List<string>();
            // This relies on groupBox2 holding only the check boxes created in OnLoad.
            foreach (Control item in groupBox2.Controls)
            {
                var checkBox = item as UICheckBox;
                if (checkBox.Checked)
                    fieldList.Add(checkBox.Name);
            }
            if (fieldList.Count == 0)
            {
                UIMessageTip.ShowError("请先选择需要统计的字段");
                // False tells the caller that no statistics were run.
                return false;
            }
            // The fixed dataset and the checked keys are passed on, and that call's result is
            // returned.
            return ComsStatic.TongJiFieldGroupCount(ComsStatic.gsGuanXian, fieldList.ToArray());
        }
    }
}
