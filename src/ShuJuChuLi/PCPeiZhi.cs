/*
 * Shows the census check settings for the pipe-point table in an editable grid and saves changed
 * minimum and maximum values back to the config dataset. OnLoad queries the matching records into
 * rd, binds them to the grid as a table and keeps an untouched copy in dtCopy. Do compares each
 * grid row with the same row of the copy and writes the changes through rd. rd stays open for the
 * panel's whole life because Do edits through it, and AfterClose disposes it.
 */
using Sunny.UI;
using System;
using System.Data;
using System.Windows.Forms;
using SeldaTec.MapBasic;
using SeldaTec.MapBasic.Conditions;
using WeifenLuo.WinFormsUI.Docking;
using SuperMap.Data;

namespace SeldaTec.MapTools.Conditions.ShuJuChuLi
{
    public partial class PCPeiZhi : ConditionPanel
    {
        /// <summary>
        /// Snapshot of the loaded values used to spot edits; it is not refreshed after a save, so
        /// later calls compare against the values from opening.
        /// </summary>
        DataTable dtCopy=null;
        /// <summary>
        /// Must stay open until AfterClose, since Do seeks and edits records through it.
        /// </summary>
        Recordset rd = null;
        public PCPeiZhi()
        {
            this.ConditionPanelName = "普查数据检查配置";
            InitializeComponent();
            this.SetSize(800, 500);
            // Do returns only true or false, so no result window is shown.
            this.IsShowResultWindow = false;
        }
        protected override void OnLoad(EventArgs e)
        {
            ComsStatic.setUIDataGridView(this.uidgv, null, null, null);
            // The grid as a whole is editable; the switch below locks every column except the two
            // limit columns.
            this.uidgv.ReadOnly = false;

            rd = ComsStatic.QueryRecordsetDynamic(ComsStatic.dvConfig, " pzlx='普查数据检查配置' and gxlx='管点表' ",
                new string[] { "gxlx", "gxcz", "pzkey", "pzvalue", "gxspjj", "gxczjj" }, null, null);
            DataTable dt = ComsStatic.RecordsetToDataTable(rd, false, null);
            dtCopy = dt.Copy();
            this.uidgv.DataSource = dt;
            for (int i = 0; i < this.uidgv.Columns.Count; i++)
            {
                // Sorting is turned off so grid row i stays the same record as dtCopy row i, a
                // pairing that Do relies on.
                this.uidgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                switch (this.uidgv.Columns[i].Name.ToLower())
                {
                    case "gxlx":
                        this.uidgv.Columns[i].HeaderText = "普查表类型";
                        this.uidgv.Columns[i].ReadOnly = true;
                        break;
                    case "gxcz":
                        this.uidgv.Columns[i].HeaderText = "字段类型";
                        this.uidgv.Columns[i].ReadOnly = true;
                        break;
                    case "pzkey":
                        this.uidgv.Columns[i].HeaderText = "字段标识";
                        this.uidgv.Columns[i].ReadOnly = true;
                        break;
                    case "pzvalue":
                        this.uidgv.Columns[i].HeaderText = "普查标准";
                        this.uidgv.Columns[i].ReadOnly = true;
                        break;
                    case "gxspjj":
                        this.uidgv.Columns[i].HeaderText = "数值字段最小值";
                        this.uidgv.Columns[i].ReadOnly = false;
                        break;
                    case "gxczjj":
                        this.uidgv.Columns[i].HeaderText = "数值字段最大值";
                        this.uidgv.Columns[i].ReadOnly = false;
                        break;
                    default:
                        // Any other column, such as the smid that Do reads from dtCopy, is hidden.
                        this.uidgv.Columns[i].Visible = false;
                        break;
                }
            }
        }

        public override object Do(DockPanel dockPanel = null)
        {
            try
            {
                int smid = 0;
                for (int i = 0; i < uidgv.Rows.Count; i++)
                {
                    smid = ComsStatic.StringToInt(dtCopy.Rows[i]["smid"]);
                    // Rows whose smid converts to 0 have no record to seek and are skipped.
                    if (smid == 0) continue;

                    // The grid cells and the snapshot are compared as text, and a row counts as
                    // changed if either limit differs.
                    if (uidgv.Rows[i].Cells["gxspjj"].Value?.ToString() != dtCopy.Rows[i]["gxspjj"]?.ToString() ||
                    uidgv.Rows[i].Cells["gxczjj"].Value?.ToString() != dtCopy.Rows[i]["gxczjj"]?.ToString())
                    {
                        // The record is found by smid, and both limits are written back even when
                        // only one changed.
                        rd.SeekID(smid);
                        rd.Edit();
                        rd.SetFieldValue("gxspjj", ComsStatic.StringToDouble(uidgv.Rows[i].Cells["gxspjj"].Value, -1));
                        rd.SetFieldValue("gxczjj", ComsStatic.StringToDouble(uidgv.Rows[i].Cells["gxczjj"].Value, -1));
                        rd.Update();
                    }
                }
                ComsStatic.ShowOKLog("配置更改成功", "");
                return true;
            }
            catch (Exception e)
            {
                // Rows updated before an exception stay saved, because each changed row is updated
                // on its own.
                ComsStatic.ShowErrorLog("配置更改失败", e.Message);
                return false;
            }
        }
        public override void AfterClose()
        {
            // Frees the recordset held open since OnLoad.
            ComsStatic.RecordsetDispose(rd);
            base.AfterClose();
        }
    }
}
