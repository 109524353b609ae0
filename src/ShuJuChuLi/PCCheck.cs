/*
 * Loads a census CSV into a grid, lets the user map each configured check key to one of its
 * columns, and then runs field and value checks over the grid rows. The field dt holds the check
 * configuration rows for the chosen table type (point or line table). It is filled from
 * ComsStatic.dvConfig when the panel loads and whenever a table-type radio button changes. Loading
 * a CSV builds one label and combo box pair per dt row. Each check button finds its combo by key
 * name in panel2, finds the key's row in dt for the bounds, then scans the grid and reports
 * through UIMessageTip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SuperMap.Data;
using Sunny.UI;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;

namespace SeldaTec.MapTools.Conditions.ShuJuChuLi
{
    /// <summary>
    /// 普查数据检查
    /// </summary>
    public partial class PCCheck : ConditionPanel
    {
        public PCCheck()
        {
            ConditionPanelName = "普查数据检查";
            InitializeComponent();

            SetSize(1000, 600);
            // Every check reports through UIMessageTip pop-ups, so no result window or footer is
            // needed.
            IsShowResultWindow = false;
            IsShowPanelFooter = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.setUIDataGridView(uidgv, null);
            // dt is filled only by the CheckedChanged handler shared by both table-type radio
            // buttons. The checks that call dt.Select depend on it. The designer has already
            // checked uirbtGD, so setting it again raises nothing: the handler is called here.
            uirbtGD.Checked = true;
            uirbtGX_CheckedChanged(uirbtGD, e);
        }

        #region "控件事件"


        /// <summary>
        /// Loads the chosen CSV into uidgv, then rebuilds the mapping area from dt. A label goes in
        /// panel1 and a matching combo box in panel2 for each config row. On success, the
        /// table-type and header choices and this button are disabled, so the grid, dt and combos
        /// cannot drift apart.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = "CSV文件|*.csv",
                RestoreDirectory = true,
                Title = "请选择需要上传的文件",
            };
            // Cancelling the dialog leaves the grid and mapping area unchanged.
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            // The second argument is whether the 是 option in the header group is checked.
            uidgv.DataSource = ComsStatic.CSVToDataTable(ofd.FileName, uirbnT.Checked);
            // On an empty table the mapping is not built and nothing is disabled, so another file
            // can be chosen.
            if (uidgv.Rows.Count == 0)
            {

                UIMessageTip.ShowError("当前普查数据为空", 1000);
                return;
            }
            // These grid column names become the combo items; the checks later index grid cells by
            // the selected item.
            List<string> lstdbnames = new List<string>();
            foreach (DataGridViewColumn dc in uidgv.Columns)
                lstdbnames.Add(dc.Name);
            panel1.Controls.Clear();
            panel2.Controls.Clear();
            // dt must already hold the config rows, which OnLoad guarantees by calling the radio
            // handler.
            foreach (DataRow dr in dt.Rows)
            {
                // The key becomes the combo's Name, which is how the check buttons find it with
                // panel2.Controls.Find.
                string key = dr["pzKey"].ToString();
                //用户需要对应的指标
                var p = new Point(10, uiGroupBox2.Controls.Find("cbxPeiZhi", true).Length * 40);
                UILabel lb = new UILabel
                {
                    Name = "cbxPeiZhi",
                    Size = new Size(180, 30),
                    TextAlign = ContentAlignment.MiddleRight,
                    Text = string.Format("{0}对应字段:", key)
                };
                // The Y position counts the labels named cbxPeiZhi already under uiGroupBox2, and
                // panel1 was cleared above. The third row finds two labels and sits at y = 80,
                // with its combo at the same point in panel2.
                lb.Location = p;
                panel1.Controls.Add(lb);
                var cb = new UIComboBox()
                {
                    Name = key,
                    Tag = key
                };
                // The gxcz column of the config row marks the key's class; the two field checks
                // compare it to 成图必须字段 or 业务关键字段.
                cb.TagString = dr["gxcz"]?.ToString();
                cb.DropDownStyle = UIDropDownStyle.DropDownList;
                cb.Size = new Size(180, 30);
                // Item 0 is the unmapped sentinel; every check compares the selected text to this
                // exact string.
                cb.Items.Add("非检查项");
                foreach (var dbname in lstdbnames.ToArray())
                    cb.Items.Add(dbname);
                cb.Location = p;
                // Each key starts unmapped until the user picks a column.
                cb.SelectedIndex = 0;
                panel2.Controls.Add(cb);
            }
            uirbnF.Enabled = uirbnT.Enabled = uirbtGD.Enabled = uirbtGX.Enabled = uiButton1.Enabled = false;
        }



        private void uibtnChengtu_Click(object sender, EventArgs e)
        {
            if (panel2.Controls.Count == 0 || uidgv.Rows.Count == 0)
            {
                UIMessageTip.ShowError("请先加载普查数据", 1000);
                return;
            }
            // True means every drawing field is mapped. The loop stops at
            // the first unmapped field, so only that one is reported.
            bool allMapped = true;
            // panel2 only ever receives the combo boxes added by uiButton1_Click, so the cast is
            // expected to succeed.
            foreach (Control c in panel2.Controls)
            {
                UIComboBox cb = c as UIComboBox;
                if (cb.TagString != "成图必须字段")
                    continue;
                if (cb.SelectedItem.ToString() == "非检查项")
                {
                    UIMessageTip.ShowWarning(cb.Name + "，该项为成图必须字段，请选择对应的普查字段", 4000);
                    allMapped = false;
                    break;
                }
            }
            if (allMapped)
                UIMessageTip.ShowOk("成图必须字段检查通过", 2000);

        }

        /// <summary>
        /// Passes when every combo whose class is 业务关键字段 has a column selected. It stops and warns
        /// at the first unmapped one.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (panel2.Controls.Count == 0 || uidgv.Rows.Count == 0)
            {
                UIMessageTip.ShowError("请先加载普查数据", 1000);
                return;
            }
            foreach (Control c in panel2.Controls)
            {
                UIComboBox cb = c as UIComboBox;
                if (cb.TagString != "业务关键字段")
                    continue;
                if (cb.SelectedItem.ToString() == "非检查项")
                {
                    UIMessageTip.ShowWarning(cb.Name + "，该项为业务关键字段，请选择对应的普查字段", 4000);
                    return;
                }
            }
            UIMessageTip.ShowOk("业务关键字段检查通过", 2000);
        }

        /// <summary>
        /// Checks the mapped X and Y coordinate columns against their configured bounds; it runs
        /// only when the point table is chosen. Each key must have exactly one combo and exactly
        /// one dt row. Each key reports at most its first failing row, so the result holds at most
        /// two lines.
        /// </summary>
        private void uibtnGdzb_Click(object sender, EventArgs e)
        {
            if (!uirbtGD.Checked)
            {
                UIMessageTip.ShowError("此功能仅用于管点表检查", 1000);
                return;
            }
            StringBuilder sb = new StringBuilder();
            List<string> pzs = new List<string>()
            {
                "X坐标",
                "Y坐标"
            };
            foreach (string s in pzs)
            {
                var ctrl = panel2.Controls.Find(s, true);
                // No combo means no CSV has been loaded or the config has no such key. More than
                // one means the name is duplicated.
                if (ctrl.Length != 1)
                {
                    UIMessageTip.ShowError(s + "检查配置未发现", 1000);
                    return;
                }
                var cb = ctrl[0] as UIComboBox;
                if (cb.SelectedItem.ToString() == "非检查项")
                {
                    UIMessageTip.ShowWarning(s + "对应的普查字段未选择", 1000);
                    return;
                }
                // Selects the key's config row by its pzkey value.
                var drs = dt.Select(string.Format(" pzkey='{0}'", s));
                if (drs.Length != 1)
                {
                    UIMessageTip.ShowError(s + "检查配置未发现", 1000);
                    return;
                }
                // gxczjj is the upper bound and gxspjj the lower bound. An unparsable bound
                // becomes -1, and a bound of 0 is skipped. With gxczjj = 500000 and a cell of
                // 600000, the line reads 大于 … 500000.
                double czjj = ComsStatic.StringToDouble(drs[0]["gxczjj"], -1);
                double spjj = ComsStatic.StringToDouble(drs[0]["gxspjj"], -1);
                foreach (DataGridViewRow dr in uidgv.Rows)
                {
                    // The cell is looked up by the selected column name. An empty or unparsable
                    // cell counts as 0 and, like a value of exactly 0, is reported as empty.
                    double value = ComsStatic.StringToDouble(dr.Cells[cb.SelectedItem.ToString()].Value, 0);
                    if (value == 0)
                    {
                        // dr.Index + 1 gives the 1-based row number; dr.Index 0 is reported as
                        // 第1行.
                        sb.AppendFormat("第{0}行中，{1}为空\n\r", dr.Index + 1, s);
                        break;
                    }
                    else if (czjj != 0 && czjj < value)
                    {
                        sb.AppendFormat("第{0}行中，{1}的值大于配置项的最大值{2}\n\r", dr.Index + 1, s, czjj);
                        break;
                    }
                    else if (spjj != 0 && spjj > value)
                    {
                        sb.AppendFormat("第{0}行中，{1}的值小于配置项的最小值{2}\n\r", dr.Index + 1, s, spjj);
                        break;
                    }
                }
            }

            // An empty builder means no key produced a message.
            if (sb.ToString().Length == 0)
                UIMessageTip.ShowOk("管点坐标检查通过", 2000);
            else
                UIMessageTip.ShowError(sb.ToString(), 4000);
        }

        /// <summary>
        /// Both radio buttons share this handler, so a switch runs it twice. The second run reads
        /// the final Checked state, and dt always ends up matching the selected table type.
        /// </summary>
        private void uirbtGX_CheckedChanged(object sender, EventArgs e)
        {
            string filter = "pzlx='普查数据检查配置' and gxlx='管点表'";
            // Only the gxlx value differs between the two filters.
            if (uirbtGX.Checked)
                filter = "pzlx='普查数据检查配置' and gxlx='管线表'";
            Recordset rs = ComsStatic.dvConfig.Query(filter, CursorType.Static);
            dt = ComsStatic.RecordsetToDataTable(rs, true);
        }

        /// <summary>
        /// Same flow as the coordinate check, for the single key 地面高程. A parsed value of 0 is
        /// reported as empty or 0, and only the first failing row is reported.
        /// </summary>
        private void uibtnGdgc_Click(object sender, EventArgs e)
        {
            if (!uirbtGD.Checked)
            {
                UIMessageTip.ShowError("此功能仅用于管点表检查", 1000);
                return;
            }
            StringBuilder sb = new StringBuilder();
            var ctrl = panel2.Controls.Find("地面高程", true);
            if (ctrl.Length != 1)
            {
                UIMessageTip.ShowError("地面高程检查配置未发现", 1000);
                return;
            }
            var cb = ctrl[0] as UIComboBox;
            if (cb.SelectedItem.ToString() == "非检查项")
            {
                UIMessageTip.ShowWarning("地面高程对应的普查字段未选择", 1000);
                return;
            }
            var drs = dt.Select(" pzkey='地面高程' ");
            if (drs.Length != 1)
            {
                UIMessageTip.ShowError("地面高程检查配置未发现", 1000);
                return;
            }
            // Bounds follow the same rule as the coordinate check: gxczjj is the maximum and
            // gxspjj the minimum, and 0 skips a bound.
            double czjj = ComsStatic.StringToDouble(drs[0]["gxczjj"], -1);
            double spjj = ComsStatic.StringToDouble(drs[0]["gxspjj"], -1);
            foreach (DataGridViewRow dr in uidgv.Rows)
            {
                double value = ComsStatic.StringToDouble(dr.Cells[cb.SelectedItem.ToString()].Value, 0);
                if (value == 0)
                {
                    sb.AppendFormat("第{0}行中，地面高程为空或为0\n\r", dr.Index + 1);
                    break;
                }
                else if (czjj != 0 && czjj < value)
                {
                    sb.AppendFormat("第{0}行中，地面高程的值大于配置项的最大值{1}\n\r", dr.Index + 1, czjj);
                    break;
                }
                else if (spjj != 0 && spjj > value)
                {
                    sb.AppendFormat("第{0}行中，地面高程的值小于配置项的最小值{1}\n\r", dr.Index + 1, spjj);
                    break;
                }
            }

            if (sb.ToString().Length == 0)
                UIMessageTip.ShowOk("管点高程检查通过", 2000);
            else
                UIMessageTip.ShowError(sb.ToString(), 4000);
        }

        /// <summary>
        /// Checks only that the mapped material column is non-empty; it runs only when the line
        /// table is chosen. The config row must exist, but none of its values are read.
        /// </summary>
        private void uibtnGxcz_Click(object sender, EventArgs e)
        {
            if (!uirbtGX.Checked)
            {
                UIMessageTip.ShowError("此功能仅用于管线表检查", 1000);
                return;
            }
            StringBuilder sb = new StringBuilder();
            var ctrl = panel2.Controls.Find("材质", true);
            if (ctrl.Length != 1)
            {
                UIMessageTip.ShowError("材质检查配置未发现", 1000);
                return;
            }
            var cb = ctrl[0] as UIComboBox;
            if (cb.SelectedItem.ToString() == "非检查项")
            {
                UIMessageTip.ShowWarning("材质对应的普查字段未选择", 1000);
                return;
            }
            var drs = dt.Select(" pzkey='材质' ");
            if (drs.Length != 1)
            {
                UIMessageTip.ShowError("材质检查配置未发现", 1000);
                return;
            }
            // Unlike the numeric checks, this loop does not stop. A null cell or one whose text is
            // empty adds one line per offending row.
            foreach (DataGridViewRow dr in uidgv.Rows)
            {
                var cell = dr.Cells[cb.SelectedItem.ToString()];
                if (string.IsNullOrEmpty(cell.Value?.ToString()))
                {
                    sb.AppendFormat("第{0}行中，材质为空\n\r", dr.Index + 1);
                }
            }

            if (sb.ToString().Length == 0)
                UIMessageTip.ShowOk("材质检查通过", 2000);
            else
                UIMessageTip.ShowError(sb.ToString(), 4000);
        }

        /// <summary>
        /// Range-checks the mapped pipe diameter column with the same bounds and first-failure rule
        /// as the elevation check. It runs only when the line table is chosen.
        /// </summary>
        private void uibtnGxgj_Click(object sender, EventArgs e)
        {
            if (!uirbtGX.Checked)
            {
                UIMessageTip.ShowError("此功能仅用于管点表检查", 1000);
                return;
            }
            StringBuilder sb = new StringBuilder();
            var ctrl = panel2.Controls.Find("管径", true);
            if (ctrl.Length != 1)
            {
                UIMessageTip.ShowError("管径检查配置未发现", 1000);
                return;
            }
            var cb = ctrl[0] as UIComboBox;
            if (cb.SelectedItem.ToString() == "非检查项")
            {
                UIMessageTip.ShowWarning("管径对应的普查字段未选择", 1000);
                return;
            }
            var drs = dt.Select(" pzkey='管径' ");
            if (drs.Length != 1)
            {
                UIMessageTip.ShowError("管径检查配置未发现", 1000);
                return;
            }
            double czjj = ComsStatic.StringToDouble(drs[0]["gxczjj"], -1);
            double spjj = ComsStatic.StringToDouble(drs[0]["gxspjj"], -1);
            foreach (DataGridViewRow dr in uidgv.Rows)
            {
                // An empty or unparsable cell becomes 0 and is reported as empty.
                double value = ComsStatic.StringToDouble(dr.Cells[cb.SelectedItem.ToString()].Value, 0);
                if (value == 0)
                {
                    sb.AppendFormat("第{0}行中，管径为空\n\r", dr.Index + 1);
                    break;
                }
                else if (czjj != 0 && czjj < value)
                {
                    sb.AppendFormat("第{0}行中，管径的值大于配置项的最大值{1}\n\r", dr.Index + 1, czjj);
                    break;
                }
                else if (spjj != 0 && spjj > value)
                {
                    sb.AppendFormat("第{0}行中，管径的值小于配置项的最小值{1}\n\r", dr.Index + 1, spjj);
                    break;
                }
            }

            if (sb.ToString().Length == 0)
                UIMessageTip.ShowOk("管径检查通过", 2000);
            else
                UIMessageTip.ShowError(sb.ToString(), 4000);
        }

        #endregion

        #region 实例变量
        /// <summary>
        /// Config rows for the current table type. This is null until OnLoad runs the radio
        /// handler, and it is replaced on each table-type change.
        /// </summary>
        private DataTable dt = null;
        #endregion
    }
}
