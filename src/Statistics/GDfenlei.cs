/*
 * Lets the user pick a layer from a drop-down and tick one or more attribute fields, then passes
 * the chosen dataset and field keys to ComsStatic.TongJiFieldGroupCount. OnLoad fills the
 * drop-down and builds one check box per field inside groupBox2. Do reads those boxes back by
 * their Name, so the dictionary keys added in OnLoad are the values sent onward.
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
    /// 管点分类统计
    /// </summary>
    public partial class GDfenlei : ConditionPanel
    {
        public GDfenlei()
        {
            ConditionPanelName = "管点分类统计";
            SetSize(200, 400);
            InitializeComponent();

        }

        protected override void OnLoad(EventArgs e)
        {
            // ComsStatic fills uicbxLayer here; Do later casts its SelectedItem to DoListItem and
            // uses Key as the dataset name.
            ComsStatic.BindUICombox(uicbxLayer,false);

            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields.Add("gg", "规格");
            fields.Add("cz", "材质");
            fields.Add("gj", "管径");
            fields.Add("dzms", "地址描述");
            fields.Add("qsdw", "权属单位");

            foreach (string key in fields.Keys)
            {
                // The y position comes from the number of boxes already in groupBox2, so the boxes
                // sit at 30, 58, 86, 114 and 142.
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
            // Every child of groupBox2 is taken to be a check box added in OnLoad, and only
            // checked ones add their Name, the field key.
            foreach (Control item in groupBox2.Controls)
            {
                var checkBox = item as UICheckBox;
                if (checkBox.Checked)
                    fieldList.Add(checkBox.Name);
            }
            if (fieldList.Count==0)
            {
                UIMessageTip.ShowError("请先选择需要统计的字段");
                // False is returned instead of a statistics result when no field is ticked.
                return false;
            }
            var selItem = (DoListItem)uicbxLayer.SelectedItem;
            DatasetVector datasetVector = ComsStatic.Datasource.Datasets[selItem.Key] as DatasetVector;
            // The result of TongJiFieldGroupCount is returned unchanged as the panel's result.
            return ComsStatic.TongJiFieldGroupCount(datasetVector, fieldList.ToArray());
        }
    }
}
